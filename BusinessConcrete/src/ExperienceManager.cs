/*
 * Stores and reads experience records for an account through one EfExperienceDal instance. Add
 * counts a positive value returned by the data-access Add as success and anything else as failure,
 * using the shared Messages constants. GetAll returns the records whose AccountId equals the
 * argument, with no ordering. Both methods log any exception with a method tag and hand back an
 * error result with a fixed message.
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
    public class ExperienceManager
    {
        private EfExperienceDal _dal = new EfExperienceDal();

        public IResult Add(Experience model)
        {
            try
            {
                // For example, a return of 1 yields SuccessAdd, while 0 yields UnsuccesfullAdd.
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
                LogHelper.doLog("Experience/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IDataResult<List<Experience>> GetAll(int accountId)
        {
            try
            {
                List<Experience> cl = _dal.GetAll(x=>x.AccountId==accountId);
                if (cl != null)
                {
                    return new SuccessDataResult<List<Experience>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Experience>>("Tecrübe bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Experience/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Experience>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

    }
}
