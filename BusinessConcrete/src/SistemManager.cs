/*
 * Manages Sistem rows through its own EfSistemDal: it lists the active rows for one UrunGrubuId,
 * looks rows up by id, and adds, updates and deletes them. Each method turns the DAL outcome into
 * a result object, and the writes count a DAL return above 0 as success. Any exception is caught
 * and logged with a method tag before a generic error result is returned.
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
    public class SistemManager
    {
        public EfSistemDal _dal = new EfSistemDal();
        /// <summary>
        /// Keeps rows with Aktif 1 and the given UrunGrubuId, ordered by Sorting. A group with no
        /// such rows gives an empty list marked as success.
        /// </summary>
        public IDataResult<List<Sistem>> GetByUrunGruplari(int urunGrubuId)
        {
            try
            {
                var data = _dal.GetAll(x => x.Aktif == 1 && x.UrunGrubuId == urunGrubuId).OrderBy(x => x.Sorting).ToList();
                if (data != null)
                {
                    return new SuccessDataResult<List<Sistem>>(data);
                }
                return new ErrorDataResult<List<Sistem>>("Sistem listesi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Sistem/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Sistem>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// A missing id returns an error result with a not-found message, not null data.
        /// </summary>
        public IDataResult<Sistem> Get(int id)
        {
            try
            {
                var data = _dal.GetFirstOrDefault(x => x.Id == id);
                if (data != null)
                {
                    return new SuccessDataResult<Sistem>(data);
                }
                return new ErrorDataResult<Sistem>("Sistem bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Sistem/Get " + ex.ToString());
                return new ErrorDataResult<Sistem>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Success needs the DAL to return a value above 0. Otherwise the UnsuccesfullAdd message
        /// is returned.
        /// </summary>
        public IResult Add(Sistem model)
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
                LogHelper.doLog("Sistem/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Passes the model straight to the DAL. A return of 0 or less becomes the
        /// UnsuccesfullUpdate error.
        /// </summary>
        public IResult Update(Sistem model)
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
                LogHelper.doLog("Sistem/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Fetches the entity before deleting it, so an unknown id returns UnsuccesfullDelete
        /// without calling Delete. The same message covers a delete that returns 0 or less.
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
                LogHelper.doLog("Sistem/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
