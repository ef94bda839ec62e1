/*
 * Returns all cities sorted by their Sira value inside a success result. Any exception is logged
 * under City/GetAll and turned into an error result carrying a fixed message.
 */
using Business.Concrete;
using Business.Constants;
using Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;

namespace Business.Concrete
{
    public class CityManager
    {
        public EfCityDal _dal = new EfCityDal();

        public IDataResult<List<City>> GetAll()
        {
            try
            {
                // Null goes in place of a filter predicate, so the order comes only from the Sira
                // sort applied afterwards.
                List<City> cl = _dal.GetAll(null).OrderBy(x=>x.Sira).ToList();
                if (cl != null)
                {
                    return new SuccessDataResult<List<City>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<City>>("İller bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("City/GetAll" + ex.ToString());
                return new ErrorDataResult<List<City>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
