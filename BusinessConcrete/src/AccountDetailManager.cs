/*
 * Wraps the account-detail data access object in get, add, update and delete calls that hand back
 * result objects rather than throwing. Each method catches any exception, logs it with a
 * method-path prefix and returns an error result carrying one generic message. Add calls Get first
 * and refuses when a detail record with the same AccountId is found, while Delete looks records up
 * by their own Id.
 */
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models;
using Models.Entities;
using System;
using Core.Utilities.Logger;
using Business.Constants;

namespace Business.Concrete
{
    public class AccountDetailManager
    {
        /// <summary>
        /// Created with each manager instance and shared by every method of that instance.
        /// </summary>
        public EfAccountDetailDal _dal = new EfAccountDetailDal();

        public IDataResult<AccountDetail> Get(int accountId)
        {
            try
            {

                // A null match becomes an error result with a not-found message, so a success
                // result from here always carries data.
                var result = _dal.GetFirstOrDefault(x => x.AccountId == accountId);
                if (result != null)
                    return new SuccessDataResult<AccountDetail>(result);
                else
                    return new ErrorDataResult<AccountDetail>("Kullanıcı detay bilgisi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetail/Get " + ex.ToString());
                return new ErrorDataResult<AccountDetail>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Add(AccountDetail model)
        {
            try
            {
                // AccountId is nullable; .Value throws when it is null, and the catch below turns
                // that into the generic error.
                var result = Get(model.AccountId.Value);
                // If Get failed because of an exception, it has already logged it and the insert
                // still goes ahead.
                if (result.Success && result.Data != null)
                    return new ErrorResult("Kullanıcının detay bilgisi mevcut.");

                // Any count above zero counts as success; zero means the data layer reported
                // nothing written.
                if (_dal.Add(model) > 0)
                    return new SuccessResult(Messages.SuccessAdd);
                else
                    return new ErrorResult(Messages.UnsuccesfullAdd);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetail/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Update(AccountDetail model)
        {
            try
            {
                // No existence check runs first; a zero count from the data layer gives the
                // update-failed message.
                if (_dal.Update(model) > 0)
                    return new SuccessResult(Messages.SuccessUpdate);
                else
                    return new ErrorResult(Messages.UnsuccesfullUpdate);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetail/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Delete(int id)
        {
            try
            {
                // A missing record and a failed delete both return the delete-failed message, so
                // callers cannot tell them apart.
                var accDetail = _dal.Get(x => x.Id == id);
                if (accDetail != null)
                {
                    if (_dal.Delete(accDetail) > 0)
                        return new SuccessResult(Messages.SuccessDelete);
                    else
                        return new ErrorResult(Messages.UnsuccesfullDelete);
                }
                else
                    return new ErrorResult(Messages.UnsuccesfullDelete);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetail/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
