/*
 * Stores and reads education records for an account through one EfEducationDal instance. Add
 * treats a positive count from the data-access Add as success and anything else as failure, using
 * the shared Messages constants. GetAll returns the records whose AccountId matches, with no
 * ordering. Both methods log any exception with a method tag and return an error result with a
 * fixed message instead of rethrowing.
 */
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using System.Collections.Generic;

namespace Business.Concrete
{
    public class EducationManager
    {

        private EfEducationDal _dal = new EfEducationDal();

        public IResult Add(Education model)
        {
            try
            {
                // A return of 1 gives the SuccessAdd result, while 0 or a negative value gives
                // UnsuccesfullAdd.
                if (_dal.Add(model) > 0)
                {
                    return new SuccessResult(Messages.SuccessAdd);
                }
                else
                {
                    return new ErrorResult(Messages.UnsuccesfullAdd);
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Education/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IDataResult<List<Education>> GetAll(int accountId)
        {
            try
            {
                List<Education> cl = _dal.GetAll(x=>x.AccountId==accountId);
                if (cl != null)
                {
                    return new SuccessDataResult<List<Education>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Education>>("Eğitim bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Education/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Education>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
