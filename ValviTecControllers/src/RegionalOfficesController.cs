/*
 * Serves one root-level HTTP GET endpoint that returns every BolgeTemsilcilikleri record from a
 * newly created manager, passing its result through unchanged.
 */
using Business.Concrete;
using Core.Utilities.Results;
using Microsoft.AspNetCore.Mvc;
using Models.Entities;
using System.Collections.Generic;

namespace ValviTec.Controllers
{
    [ApiController]
    
    public class RegionalOfficesController : Controller
    {
        [HttpGet]
        [Route("/GetAllOffices")]
        public IDataResult<List<BolgeTemsilcilikleri>> GetAll()
        {
            IDataResult<List<BolgeTemsilcilikleri>> result = new BolgeTemsilcilikleriManager().GetAll();
            return result;
        }
    }
}
