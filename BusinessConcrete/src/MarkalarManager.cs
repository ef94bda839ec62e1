/*
 * Reads brand records through an Entity Framework data-access object and wraps each outcome in a
 * success or error result, so callers check the result instead of catching exceptions. Each read
 * method logs any exception under a method tag and returns a generic error message in its place.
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
    public class MarkalarManager
    {
        /// <summary>
        /// Each manager instance creates its own data-access object when it is constructed; because
        /// this is a public field, callers can replace it.
        /// </summary>
        public EfMarkalarDal _dal = new EfMarkalarDal();

        /// <summary>
        /// With IsProduct true, only active brands that also have UrunlerdeGoster == 1 are
        /// returned; otherwise every brand with Aktif == 1 is returned. For example, a brand with
        /// Aktif 1 and UrunlerdeGoster 0 appears only in the default call. The results are sorted
        /// by Adi in ascending order after the query returns.
        /// </summary>
        public IDataResult<List<Markalar>> GetAll(bool IsProduct = false)
        {
            try
            {
                var data = new List<Markalar>();
                if (IsProduct)
                    data = _dal.GetAll(x => x.Aktif == 1 && x.UrunlerdeGoster == 1).OrderBy(x => x.Adi).ToList();
                else
                    data = _dal.GetAll(x => x.Aktif == 1).OrderBy(x => x.Adi).ToList();

                if (data != null)
                    return new SuccessDataResult<List<Markalar>>(data);
                else
                    return new ErrorDataResult<List<Markalar>>($"Markalar bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Markalar/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Markalar>>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IDataResult<Markalar> Get(int id)
        {
            try
            {
                var model = _dal.GetFirstOrDefault(x => x.Id == id);
                if (model != null)
                    return new SuccessDataResult<Markalar>(model);
                else
                    return new ErrorDataResult<Markalar>($"Marka bilgisi bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Markalar/Get " + ex.ToString());
                return new ErrorDataResult<Markalar>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Runs a separate query for each id and keeps the input order. Ids with no match are
        /// skipped and repeated ids give repeated entries, so [3, 7, 3] with 7 missing returns
        /// brand 3 twice. A null list throws inside the try and comes back as an error result.
        /// </summary>
        public IDataResult<List<Markalar>> GetList(List<int> brandIds)
        {
            try
            {
                var data = new List<Markalar>();
                foreach (int brandId in brandIds)
                {
                    var model = _dal.GetFirstOrDefault(x => x.Id == brandId);
                    if (model != null)
                        data.Add(model);
                }

                return new SuccessDataResult<List<Markalar>>(data);
            }
            catch (Exception ex)
            {
                LogHelper.doLog($"Markalar/GetList " + ex.ToString());
                return new ErrorDataResult<List<Markalar>>($"Sistem kaynaklı bir hata meydana geldi.");
            }
        }


        public IResult Add(Markalar model)
        {
            return new ErrorResult(Messages.UnsuccesfullAdd);
        }

        public IResult Update(Markalar model)
        {
            return new ErrorResult(Messages.UnsuccesfullUpdate);
        }

        public IResult Delete(int id)
        {
            return new ErrorResult(Messages.UnsuccesfullDelete);
        }



    }
}
