/*
 * Manages account favorite records through one data access object: lookup by record Id, lookup by
 * product and account pair, add, update and delete. Every method returns a result object, logs any
 * exception with its method path and replies with the generic error message. Delete fetches the
 * record before removing it, so a missing Id yields the delete-failed message.
 */
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using Core.Utilities.Logger;
using Business.Constants;

namespace Business.Concrete
{
    public class AccountFavoriteManager
    {
        public EfAccountFavoriteDal _dal = new EfAccountFavoriteDal();

        public IDataResult<AccountFavorite> Get(int id)
        {
            try
            {

                var result = _dal.GetFirstOrDefault(x => x.Id == id);
                if (result != null)
                    return new SuccessDataResult<AccountFavorite>(result);
                else
                    return new ErrorDataResult<AccountFavorite>("Kullanıcı favori bilgisi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountFavorite/Get " + ex.ToString());
                return new ErrorDataResult<AccountFavorite>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Returns the first favorite row whose ProductId and AccountId both match; a row for the
        /// same product under another account is not matched.
        /// </summary>
        public IDataResult<AccountFavorite> GetAccountsInfo(int productId, int accountId)
        {
            try
            {

                var result = _dal.GetFirstOrDefault(x => x.ProductId == productId && x.AccountId == accountId);
                if (result != null)
                    return new SuccessDataResult<AccountFavorite>(result);
                else
                    return new ErrorDataResult<AccountFavorite>("Kullanıcı favori bilgileri bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountFavorite/GetAccountsInfo " + ex.ToString());
                return new ErrorDataResult<AccountFavorite>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Add(AccountFavorite model)
        {
            try
            {
                // No duplicate check runs, so the same product and account pair can be added
                // again, and GetAccountsInfo would then return only the first match.
                if (_dal.Add(model) > 0)
                    return new SuccessResult(Messages.SuccessAdd);
                else
                    return new ErrorResult(Messages.UnsuccesfullAdd);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountFavorite/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Update(AccountFavorite model)
        {
            try
            {
                // The model is written as given; a zero count gives the update-failed message.
                if (_dal.Update(model) > 0)
                    return new SuccessResult(Messages.SuccessUpdate);
                else
                    return new ErrorResult(Messages.UnsuccesfullUpdate);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountFavorite/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Delete(int id)
        {
            try
            {
                // The record is fetched first because the data layer's Delete takes the entity,
                // not its key.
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
                LogHelper.doLog("AccountFavorite/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
