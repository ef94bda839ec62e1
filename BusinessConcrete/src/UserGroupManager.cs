/*
 * Fetches all user groups through an Entity Framework data-access object and wraps the list, or a
 * Turkish error message, in a result object, logging any exception rather than rethrowing it.
 */
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using System.Collections.Generic;
using Core.Utilities.Logger;

namespace Business.Concrete
{
    public class UserGroupManager
    {
        public EfUserGroupDal _dal = new EfUserGroupDal();
        public IDataResult <List<UserGroup>> GetAll()
        {
            try
            {
                var lookup = _dal.GetAll();
                // Only a null list gives an error result; an empty list still counts as success.
                if (lookup != null)
                {
                    return new SuccessDataResult<List<UserGroup>>(lookup);
                }
                return new ErrorDataResult<List<UserGroup>>("Kullanıcı grubu bulunamadı.");
            }
            catch (Exception error)
            {
                LogHelper.doLog("UserGroup/GetAll" + error.ToString());
                return new ErrorDataResult<List<UserGroup>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }  
    }
}
