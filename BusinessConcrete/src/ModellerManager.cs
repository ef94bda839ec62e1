/*
 * Manages Modeller records through an Entity Framework data-access object: single and batch
 * lookups, lookup by brand id, and add, update and delete. Every method catches exceptions, logs
 * them under a method tag and returns a generic error result. The write methods treat a returned
 * count above zero as success.
 */
using System;
using System.Collections.Generic;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;

namespace Business.Concrete
{
    public class ModellerManager
    {
        public EfModellerDal _dal = new EfModellerDal();

        /// <summary>
        /// Returns the first record with the given id, or an error result with a not-found message
        /// when none exists.
        /// </summary>
        public IDataResult<Modeller> Get(int id)
        {
            try
            {
                var model = _dal.GetFirstOrDefault(x => x.Id == id);
                if (model != null)
                    return new SuccessDataResult<Modeller>(model);
                else
                    return new ErrorDataResult<Modeller>($"Model bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Modeller/Get " + ex.ToString());
                return new ErrorDataResult<Modeller>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Returns every model whose MarkaId matches, with no active-flag filter or ordering,
        /// unlike the brand list. A brand with no models yields an empty list, which still counts
        /// as success; only a null from the data-access call produces the not-found error.
        /// </summary>
        public IDataResult<List<Modeller>> GetByMarka(int markaId)
        {
            try
            {
                var data = _dal.GetAll(x => x.MarkaId == markaId);
                if (data != null)
                    return new SuccessDataResult<List<Modeller>>(data);
                else
                    return new ErrorDataResult<List<Modeller>>($"Model listesi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Modeller/GetByMarka" + ex.ToString());
                return new ErrorDataResult<List<Modeller>>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Runs one query per id and keeps the input order. Unmatched ids are dropped and
        /// duplicates repeat, so [5, 9] with 9 missing returns one model. The result is a success
        /// unless a query throws or the list is null.
        /// </summary>
        public IDataResult<List<Modeller>> GetList(List<int> modelIds)
        {
            try
            {
                var data = new List<Modeller>();
                foreach (int modelId in modelIds)
                {
                    var model = _dal.GetFirstOrDefault(x => x.Id == modelId);
                    if (model != null)
                        data.Add(model);
                }

                return new SuccessDataResult<List<Modeller>>(data);
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Modeller/GetList " + ex.ToString());
                return new ErrorDataResult<List<Modeller>>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }


        /// <summary>
        /// A returned count of zero or less maps to the unsuccessful-add message. A thrown error is
        /// logged and then maps to the generic message.
        /// </summary>
        public IResult Add(Modeller model)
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
                LogHelper.doLog($"Modeller/Add " + ex.ToString());
                return new ErrorResult($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Update(Modeller model)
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
                LogHelper.doLog($"Modeller/Update " + ex.ToString());
                return new ErrorResult($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Fetches the entity before deleting because the data-access Delete takes an entity. A
        /// missing id reports the same failure as a delete that returns zero.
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
                LogHelper.doLog($"Modeller/Delete " + ex.ToString());
                return new ErrorResult($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

    }
}
