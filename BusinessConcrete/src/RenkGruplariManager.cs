/*
 * Provides lookup, listing, add, update and delete for RenkGruplari rows through its own
 * EfRenkGruplariDal, and reports each outcome as a result object with a message instead of
 * throwing. The write methods count a DAL return above 0 as success. Every method catches any
 * exception, logs it with a method tag and returns a generic error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;

namespace Business.Concrete
{
    public class RenkGruplariManager
    {
        public EfRenkGruplariDal _dal = new EfRenkGruplariDal();

        /// <summary>
        /// A missing id gives an error result with a not-found message instead of null data.
        /// </summary>
        public IDataResult<RenkGruplari> Get(int id)
        {
            try
            {
                var data = _dal.GetFirstOrDefault(x => x.Id == id);
                if (data != null)
                {
                    return new SuccessDataResult<RenkGruplari>(data);
                }
                return new ErrorDataResult<RenkGruplari>("Renk grubu bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("RenkGruplari/Get " + ex.ToString());
                return new ErrorDataResult<RenkGruplari>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Returns only rows with Aktif 1, in ascending Sorting order. When there are no active
        /// rows, the result is an empty list marked as success.
        /// </summary>
        public IDataResult<List<RenkGruplari>> GetAll()
        {
            try
            {
                var data = _dal.GetAll(x => x.Aktif == 1).OrderBy(x => x.Sorting).ToList();
                if (data != null)
                {
                    return new SuccessDataResult<List<RenkGruplari>>(data);
                }
                return new SuccessDataResult<List<RenkGruplari>>("Renk grupları listesi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("RenkGruplari/GetAll " + ex.ToString());
                return new ErrorDataResult<List<RenkGruplari>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// The DAL's return value decides the outcome: above 0 gives SuccessAdd, while 0 or less
        /// gives an error carrying UnsuccesfullAdd.
        /// </summary>
        public IResult Add(RenkGruplari model)
        {
            try
            {
                var data = _dal.Add(model);
                if (data > 0)
                {
                    return new SuccessResult(Messages.SuccessAdd);
                }
                return new ErrorResult(Messages.UnsuccesfullAdd);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("RenkGruplari/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Passes the model straight to the DAL. A return of 0 or less becomes the
        /// UnsuccesfullUpdate error.
        /// </summary>
        public IResult Update(RenkGruplari model)
        {
            try
            {
                var data = _dal.Update(model);
                if (data > 0)
                {
                    return new SuccessResult(Messages.SuccessUpdate);
                }
                return new ErrorResult(Messages.UnsuccesfullUpdate);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("RenkGruplari/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Loads the row first and deletes that entity. An unknown id and a delete returning 0 or
        /// less both give the same UnsuccesfullDelete message, so callers cannot tell them apart.
        /// </summary>
        public IResult Delete(int id)
        {
            try
            {
                var data = _dal.Get(x => x.Id == id);
                if (data != null)
                {
                    var result = _dal.Delete(data);
                    if (result > 0)
                    {
                        return new SuccessResult(Messages.SuccessDelete);
                    }
                    return new ErrorResult(Messages.UnsuccesfullDelete);
                }
                return new ErrorResult(Messages.UnsuccesfullDelete);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("RenkGruplari/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
