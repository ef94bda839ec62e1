/*
 * Reads dealer rows for one language through a shared EfBayilerDal instance, orders them by
 * Sorting and wraps the list in a result object. The three queries differ only in the filter:
 * every row for the language, the rows for one city, or the rows whose stored coordinates lie in a
 * small box around a point. Each method catches any exception, logs it with a method tag and
 * returns an error result with a fixed message instead of rethrowing.
 */
using Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
 using System.Linq.Expressions;


namespace Business.Concrete
{
    public class BayilerManager
    {
        private EfBayilerDal _dal = new EfBayilerDal();

        public IDataResult<List<Bayiler>> GetAll(int langId)
        {
            try
            {
                List<Bayiler> cl = _dal.GetAll(x=>x.LangId==langId).OrderBy(x=>x.Sorting).ToList();
                if (cl != null)
                {
                    return new SuccessDataResult<List<Bayiler>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Bayiler>>("Bayiler bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Bayiler/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Bayiler>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        public IDataResult<List<Bayiler>> GetByCity(int cityId, int langId)
        {
            try
            {
                // A row must match both the city and the language, and ordering by Sorting applies
                // to the filtered rows.
                List<Bayiler> cl = _dal.GetAll(x => x.IlId == cityId && x.LangId == langId).OrderBy(x => x.Sorting).ToList();
                if (cl != null)
                {
                    return new SuccessDataResult<List<Bayiler>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Bayiler>>("Bayiler bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Bayiler/GetByCity" + ex.ToString());
                return new ErrorDataResult<List<Bayiler>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
        
        public IDataResult<List<Bayiler>> GetByLatLong(int langId, decimal lat, decimal longt)
        {
            try
            {
                // The box extends 0.2 on either side of the point, and both ends are exclusive.
                // For lat 41.0 and longt 29.0 it spans 40.8 to 41.2 and 28.8 to 29.2, so a dealer
                // at exactly 41.2 is left out.
                decimal maxLat = lat + (decimal)0.20;
                decimal minLat = lat - (decimal)0.2;
                decimal maxLong = longt + (decimal)0.2;
                decimal minLong = longt - (decimal)0.2;
                // Lat and Long are stored as strings and converted with Convert.ToDecimal. Blank
                // values are rejected first, and a value that fails to convert raises an exception
                // that the catch below turns into the error result.
                List<Bayiler> cl = _dal.GetAll(x => x.LangId==langId && !string.IsNullOrEmpty(x.Lat) && !string.IsNullOrEmpty(x.Long)
             && Convert.ToDecimal(x.Lat) < maxLat && Convert.ToDecimal(x.Lat) > minLat && Convert.ToDecimal(x.Long) < maxLong && Convert.ToDecimal(x.Long) > minLong).OrderBy(x=>x.Sorting).ToList();
                if(cl != null)
                {
                    return new SuccessDataResult<List<Bayiler>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Bayiler>>("Bayiler bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Bayiler/GetByLatLong" + ex.ToString());
                return new ErrorDataResult<List<Bayiler>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

    }
}
