/*
 * Loads all brand types through EfBrandTypeDal and wraps the list in a success result. No sorting
 * is applied, so the order is whatever the data-access call returns. Exceptions are logged with
 * the BrandType/GetAll tag and become an error result with a fixed message.
 */
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using System.Collections.Generic;

namespace Business.Concrete
{
    public class BrandTypeManager
    {
        /// <summary>
        /// Public, so code outside the class can reach the data-access object directly.
        /// </summary>
        public EfBrandTypeDal _dal = new EfBrandTypeDal();

        public IDataResult<List<BrandType>> GetAll()
        {
            try
            {
                List<BrandType> cl = _dal.GetAll();
                if (cl != null)
                {
                    return new SuccessDataResult<List<BrandType>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<BrandType>>("Marka tipi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("BrandType/GetAll" + ex.ToString());
                return new ErrorDataResult<List<BrandType>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
