/*
 * Returns every regional representative row, ordered by Sorting, wrapped in a success result. A
 * failure inside the query is logged under the BolgeTemsilcilikleri/GetAll tag and replaced by an
 * error result with a fixed message.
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
    public class BolgeTemsilcilikleriManager
    {
        private EfBolgeTemsilcilikleriDal _dal = new EfBolgeTemsilcilikleriDal();

        public IDataResult<List<BolgeTemsilcilikleri>> GetAll()
        {
            try
            {
                // Null is passed in place of a filter predicate, and the ordering by Sorting is
                // applied to the rows that come back.
                List<BolgeTemsilcilikleri> cl = _dal.GetAll(null).OrderBy(x => x.Sorting).ToList();
                if (cl != null)
                {
                    return new SuccessDataResult<List<BolgeTemsilcilikleri>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<BolgeTemsilcilikleri>>("Bayiler bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("BolgeTemsilcilikleri/GetAll" + ex.ToString());
                return new ErrorDataResult<List<BolgeTemsilcilikleri>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
