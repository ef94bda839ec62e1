/*
 * Wraps one ProductView with a list of MarkaModel groups, each a Markalar row and its Modeller
 * list.
 */
using Models.Entities;
using System.Collections.Generic;

namespace Models.Models.ResponseModels
{
    public class ProductResponseModel
    {
        public ProductView Product { get; set; }
        public List<MarkaModel> MarkaList { get; set; }
      
    }
}
