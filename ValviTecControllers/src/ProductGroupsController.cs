/*
 * Serves two root-level HTTP GET endpoints. One returns every UrunGruplari record, and the other
 * returns the Sistem records for one product group id. Each call creates its own manager and
 * returns that manager's result unchanged.
 */
using System.Collections.Generic;
using Business.Concrete;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Core.Utilities.Results;
using Models.Entities;
namespace ValviTec.Controllers
{
    [ApiController]
    
    public class ProductGroupsController : Controller
    {
        [HttpGet]
        [Route("/GetGroups")]
        public IDataResult<List<UrunGruplari>> GetGroups()
        {
            IDataResult<List<UrunGruplari>> result = new UrunGruplariManager().GetAll();
            return result;
        }

        [HttpGet]
        [Route("/GetSistems")]
        public IDataResult<List<Sistem>> GetSistems(int productGroupId)
        {
            // productGroupId has no route segment, so it binds from the query string. The
            // manager's result, success or error, goes straight back to the client.
            IDataResult<List<Sistem>> result = new SistemManager().GetByUrunGruplari(productGroupId);
            return result;
        }
    }
}
