/*
 * Returns the districts of one province in a success result, selecting each row whose SehirId
 * equals the ilId argument. No ordering is applied. Exceptions are logged under Ilceler/GetAll and
 * replaced by an error result with a fixed message.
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
    public class IlceManager
    {
        private EfIlceDal _dal = new EfIlceDal();
        public IDataResult<List<Ilceler>> GetAll(int ilId)
        {
            try
            {
                // The argument is named ilId but is compared against the row's SehirId column.
                List<Ilceler> cl = _dal.GetAll(x => x.SehirId == ilId);
                if (cl != null)
                {
                    return new SuccessDataResult<List<Ilceler>>(cl);
                }
                else
                {
                    return new ErrorDataResult<List<Ilceler>>("İlçe bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Ilceler/GetAll" + ex.ToString());
                return new ErrorDataResult<List<Ilceler>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
