/*
 * Adds a filtered list query to the ProductView repository. GetByFilters opens its own
 * Garrodor_V2Context and builds a deferred query from fixed base conditions. It narrows that query
 * with each non-empty filter and materializes it before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfProductViewDal : EfEntityRepositoryBase<ProductView, Garrodor_V2Context>
    {
        /// <summary>
        /// Any filter left as an empty string is skipped, and the filters that are given combine
        /// with AND. langId defaults to 0 and is always applied.
        /// </summary>
        public List<ProductView> GetByFilters(string markaId = "", string modelId = "", string renkGrubuId = "", string searchString = "", int langId=0)
        {
            using (Garrodor_V2Context context = new Garrodor_V2Context())
            {
                // The base set keeps only rows with IsActive 1, VaryantliUrunmu 0 and the
                // requested language.
                var result = context.ProductViews.Where(x => x.IsActive == 1 && x.LangId == langId && x.VaryantliUrunmu == 0);
                if (markaId != "")
                {
                    // MarkaIds holds comma-separated ids, and the four tests match markaId as a
                    // middle, first, last or only element. For example, "3,12,7" matches "12"
                    // through ",12," but does not match "1".
                    result = result.Where(x => x.MarkaIds.Contains("," + markaId + ",") ||
                                               x.MarkaIds.StartsWith( markaId + ",") ||
                                               x.MarkaIds.EndsWith("," + markaId) ||
                                               x.MarkaIds.Equals(markaId));
                }
                // The same whole-element list match is used for ModelIds here and for RenkGrubuId
                // below.
                if (modelId != "")
                {
                    result = result.Where(x => x.ModelIds.Contains("," + modelId + ",") ||
                                               x.ModelIds.StartsWith(modelId + ",") ||
                                               x.ModelIds.EndsWith("," + modelId) ||
                                               x.ModelIds.Equals(modelId));
                }
                if (renkGrubuId != "")
                {
                    result = result.Where(x => x.RenkGrubuId.Contains("," + renkGrubuId + ",") ||
                                               x.RenkGrubuId.StartsWith(renkGrubuId + ",") ||
                                               x.RenkGrubuId.EndsWith("," + renkGrubuId) ||
                                               x.RenkGrubuId.Equals(renkGrubuId));
                }
                if (searchString != "")
                {
                    // The search is a case-insensitive substring test, and a row passes if any one
                    // of the five text columns contains searchString.
                    result = result.Where(x =>  x.ContentDetail.ToLower().Contains(searchString.ToLower()) ||
                                                x.ContentName.ToLower().Contains(searchString.ToLower()) ||
                                                x.RenkKodlari.ToLower().Contains(searchString.ToLower()) ||
                                                x.KarisimOrani.ToLower().Contains(searchString.ToLower()) ||
												x.UrunGrubuAdi.ToLower().Contains(searchString.ToLower()));
                }
                // ToList runs the query while the context is still open. The deferred query alone
                // would be tied to a disposed context.
                return result.ToList();
            }
        }
    }
}
