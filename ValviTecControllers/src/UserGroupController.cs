/*
 * Serves one root-level HTTP GET endpoint that returns every UserGroup from a newly created
 * manager, passing its success or error result through unchanged.
 */
using Business.Concrete;
using Core.Utilities.Results;
using Microsoft.AspNetCore.Mvc;
using Models.Entities;
using System.Collections.Generic;

namespace ValviTec.Controllers
{
    [ApiController]
    
    public class UserGroupController : Controller
    {
        [HttpGet]
        [Route("/GetUserGroupList")]
        public IDataResult<List<UserGroup>> GetUserGroupList()
        {
            IDataResult<List<UserGroup>> result = new UserGroupManager().GetAll();
            return result;
        }
    }
}
