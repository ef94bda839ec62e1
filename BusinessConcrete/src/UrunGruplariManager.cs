/*
 * Manages UrunGruplari rows through its own EfUrunGruplariDal: it lists the active rows ordered by
 * Sorting, looks rows up by id, and adds, updates and deletes them. Results carry messages instead
 * of exceptions, and the writes count a DAL return above 0 as success. Every method logs any
 * exception under a method tag and returns a generic error result.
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
    public class UrunGruplariManager
    {
        public EfUrunGruplariDal _dal = new EfUrunGruplariDal();
        /// <summary>
        /// Filters to Aktif 1 and sorts by Sorting in ascending order. With no active rows, the
        /// result is an empty list marked as success.
        /// </summary>
        public IDataResult<List<UrunGruplari>> GetAll()
        {
            try
            {
                var data = _dal.GetAll(x => x.Aktif == 1).OrderBy(x => x.Sorting).ToList();
                if (data != null)
                {
                    return new SuccessDataResult<List<UrunGruplari>>(data);
                }
                return new ErrorDataResult<List<UrunGruplari>>("Ürün grubu listesi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("UrunGruplari/GetAll" + ex.ToString());
                return new ErrorDataResult<List<UrunGruplari>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// A missing id gives the not-found error result. Unlike the other methods, this catch logs
        /// only ex.Message, without the exception type or stack trace.
        /// </summary>
        public IDataResult<UrunGruplari> Get(int id)
        {
            try
            {
                var data = _dal.GetFirstOrDefault(x => x.Id == id);
                if (data != null)
                {
                    return new SuccessDataResult<UrunGruplari>(data);
                }
                return new ErrorDataResult<UrunGruplari>("Ürün grubu bulunamadı.");
            }
            catch (Exception ex)
            {

                LogHelper.doLog("UrunGruplari/Get " + ex.Message);
                return new ErrorDataResult<UrunGruplari>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// The outcome follows the DAL's return: above 0 gives SuccessAdd, and anything else gives
        /// UnsuccesfullAdd.
        /// </summary>
        public IResult Add(UrunGruplari model)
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
                LogHelper.doLog("UrunGruplari/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Same rule as Add: a DAL return above 0 means success, and anything else gives
        /// UnsuccesfullUpdate.
        /// </summary>
        public IResult Update(UrunGruplari model)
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
                LogHelper.doLog("UrunGruplari/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// The row is looked up first. A missing id and a delete returning 0 or less both give
        /// UnsuccesfullDelete.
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
                LogHelper.doLog("UrunGruplari/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
