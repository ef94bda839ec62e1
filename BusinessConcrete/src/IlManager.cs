/*
 * Returns the full province list from EfIlDal in a success result, with no filter and no sorting
 * applied here. Exceptions are logged with the Iller/GetAll tag and become an error result with a
 * fixed message.
 */
using Business.Concrete;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using System.Collections.Generic;

namespace Business.Concrete
{
    public class IlManager
    {
        private EfIlDal _dal = new EfIlDal();

        public IDataResult<List<Iller>> GetAll()
        {
            try
            {
                // This data-access GetAll is called with no arguments, unlike the filtered calls
                // in the other managers.
                List<Iller> cl = _dal.GetAll();
                if (cl != null)
                {
                    return new SuccessDataResult<List<Iller>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Iller>>("İl bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Iller/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Iller>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
