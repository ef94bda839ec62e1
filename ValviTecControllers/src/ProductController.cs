/*
 * Serves GET endpoints for product search, product detail and product variants. Each action checks
 * its query values, creates a new ProductViewManager and returns the manager's result unchanged.
 * The search actions return an ErrorDataResult without touching the manager when langId is 0 or
 * when every filter is empty.
 */
using Business.Concrete;
using Core.Utilities.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models.Entities;
using System.Collections.Generic;

namespace ValviTec.Controllers
{
    [ApiController]
    public class ProductController : Controller
    {
        [HttpGet]
        [Route("/SearchProduct")]
        public IDataResult<List<ProductView>> SearchProduct(string markaId = "", string modelId = "", 
            string renkGrubuId = "", string searchString = "", int langId = 0, int accountId = 0)
        {
            // langId defaults to 0 when the query omits it, so a request with no language stops
            // here, before the empty-filter check.
            if (langId == 0)
            {
                return new ErrorDataResult<List<ProductView>>("Lütfen dil seçimini yapınız.");
            }
            // accountId counts as a filter, so accountId=7 with all strings empty still reaches
            // the search.
            if (markaId == "" && modelId=="" && renkGrubuId == "" && searchString == "" && accountId==0)
            {
                return new ErrorDataResult<List<ProductView>>("Arama kriterlerinin hepsi boş olamaz. Lütfen filtrelemek istediğiniz bir değeri giriniz.");
            }
            // The string ids go to the Search overload that takes brand, model and colour-group
            // values.
            var queryResult = new ProductViewManager().Search(markaId,modelId,renkGrubuId,searchString,langId, accountId);
            return queryResult;
        }

        [HttpGet]
        [Route("/SearchProductByGroup")]
        public IDataResult<List<ProductView>> SearchProductByGroup(int productGroupId = 0, int sistemGroupId=0,
            string searchString = "", int langId = 0, int accountId = 0)
        {
            if (langId == 0)
            {
                return new ErrorDataResult<List<ProductView>>("Lütfen dil seçimini yapınız.");
            }
            // Zero group ids mean "not given", so only a non-zero id, text or account lets the
            // search run.
            if (productGroupId == 0 && sistemGroupId == 0 && searchString == "" && accountId == 0)
            {
                return new ErrorDataResult<List<ProductView>>("Arama kriterlerinin hepsi boş olamaz. Lütfen filtrelemek istediğiniz bir değeri giriniz.");
            }
            var queryResult = new ProductViewManager().Search(productGroupId,sistemGroupId, searchString, langId, accountId);
            return queryResult;
        }

        [HttpGet]
        [Route("/GetProductDetail")]
        public IDataResult<Models.Models.ResponseModels.ProductResponseModel> GetProductDetail(int productId)
        {
            // productId is passed through unchecked, so a 0 or unknown id is left to the manager's
            // result.
            var queryResult = new ProductViewManager().GetWithModels(productId);
            return queryResult;
        }

        [HttpGet]
        [Route("/GetProductsVariants")]
        public IDataResult<List<ProductView>> GetProductsVariants(int pageId,int langId, int accountId = 0)
        {
            // Only langId is checked here; pageId goes to GetVariants as received.
            if (langId == 0)
            {
                return new ErrorDataResult<List<ProductView>>("Lütfen dil seçimini yapınız.");
            }
            var queryResult = new ProductViewManager().GetVariants(pageId,langId,accountId);
            return queryResult;
        }
    }
}
