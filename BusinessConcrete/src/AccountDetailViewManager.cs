/*
 * Gives get, add and update access to the account detail view through its data access object,
 * returning result objects and logging any exception instead of throwing. Get takes the first row
 * matching AccountId, and there is no delete.
 */
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using Core.Utilities.Logger;
using Business.Constants;

namespace Business.Concrete
{
    public class AccountDetailViewManager
    {
        public EfAccountDetailViewDal _dal = new EfAccountDetailViewDal();

        public IDataResult<AccountDetailView> Get(int accountId)
        {
            try
            {

                // No row for the account gives an error result rather than a success with null
                // data.
                var result = _dal.GetFirstOrDefault(x => x.AccountId == accountId);
                if (result != null)
                    return new SuccessDataResult<AccountDetailView>(result);
                else
                    return new ErrorDataResult<AccountDetailView>("Kullanıcı bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetailView/Get " + ex.ToString());
                return new ErrorDataResult<AccountDetailView>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Add(AccountDetailView model)
        {
            try
            {
                // Unlike AccountDetailManager.Add, no lookup runs first, so nothing here stops a
                // second row for the same account.
                if( _dal.Add(model) > 0)
                    return new SuccessResult(Messages.SuccessAdd);
                else
                    return new ErrorResult(Messages.UnsuccesfullAdd);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetailView/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Update(AccountDetailView model)
        {
            try
            {
                // A zero count from the data layer gives the update-failed message.
                if (_dal.Update(model) > 0)
                    return new SuccessResult(Messages.SuccessUpdate);
                else
                    return new ErrorResult(Messages.UnsuccesfullUpdate);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("AccountDetailView/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
