/*
 * Handles single lookup, add, update and delete for Product records through an Entity Framework
 * data-access object, turning returned counts, missing records and exceptions into success or
 * error results.
 */
using System;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;

namespace Business.Concrete
{
    public class ProductManager
    {
        /// <summary>
        /// Each ProductManager creates its own data-access object when it is constructed.
        /// </summary>
        public EfProductDal _dal = new EfProductDal();

        /// <summary>
        /// A missing id gives a not-found error result; any exception is logged under the
        /// Product/Get tag and replaced by a generic message.
        /// </summary>
        public IDataResult<Product> Get(int id)
        {
            try
            {
                var model = _dal.GetFirstOrDefault(x => x.Id == id);
                if (model != null)
                    return new SuccessDataResult<Product>(model);
                else
                    return new ErrorDataResult<Product>("Ürün bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Product/Get " + ex.ToString());
                return new ErrorDataResult<Product>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IResult Add(Product model)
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
                LogHelper.doLog($"Product/Add " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Success depends only on the data-access Update returning a count above zero. Zero or
        /// less maps to the unsuccessful-update message without logging, while exceptions are
        /// logged first.
        /// </summary>
        public IResult Update(Product model)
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
                LogHelper.doLog($"Product/Update " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Looks the record up with Get before passing the entity to Delete. An unknown id and a
        /// zero count from Delete both return the same unsuccessful-delete message.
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
                LogHelper.doLog($"Product/Delete " + ex.ToString());
                return new ErrorResult("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
