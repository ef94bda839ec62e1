/*
 * Reads, adds, updates and deletes MarkalarTipler records through an Entity Framework data-access
 * object. Returned counts and lookups become success or error results with the shared messages,
 * and any exception becomes a logged generic error.
 */
using System;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;

namespace Business.Concrete
{
    public class MarkalarTiplerManager
    {
        public EfMarkalarTiplerDal _dal = new EfMarkalarTiplerDal();

        /// <summary>
        /// A missing id gives an error result with a not-found message, which differs from the
        /// generic message used when the query throws.
        /// </summary>
        public IDataResult<MarkalarTipler> Get(int id)
        {
            try
            {
                var model = _dal.GetFirstOrDefault(x => x.Id == id);
                if (model != null)
                    return new SuccessDataResult<MarkalarTipler>(model);
                else
                    return new ErrorDataResult<MarkalarTipler>("Bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"MarkalarTipler/Get " + ex.ToString());
                return new ErrorDataResult<MarkalarTipler>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Treats a count above zero from the data-access Add as success, so a zero result maps to
        /// the unsuccessful-add message rather than to an exception.
        /// </summary>
        public IResult Add(MarkalarTipler model)
        {
            try
            {
                var result = _dal.Add(model);
                if (result > 0)
                    return new SuccessResult(Messages.SuccessAdd);
                else
                    return new ErrorResult(Messages.UnsuccesfullAdd);
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"MarkalarTipler/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Update(MarkalarTipler model)
        {
            try
            {
                var result = _dal.Update(model);
                if (result > 0)
                    return new SuccessResult(Messages.SuccessUpdate);
                else
                    return new ErrorResult(Messages.UnsuccesfullUpdate);
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"MarkalarTipler/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Loads the record first because the data-access Delete takes an entity, not an id. A
        /// missing id and a delete that returns zero give the same unsuccessful-delete message, so
        /// callers cannot tell the two apart from the result.
        /// </summary>
        public IResult Delete(int id)
        {
            try
            {
                var model = _dal.Get(x => x.Id == id);
                if (model != null)
                {
                    var result = _dal.Delete(model);
                    if (result > 0)
                        return new SuccessResult(Messages.SuccessDelete);
                    else
                        return new ErrorResult(Messages.UnsuccesfullDelete);
                }
                else
                    return new ErrorResult(Messages.UnsuccesfullDelete);
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"MarkalarTipler/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
