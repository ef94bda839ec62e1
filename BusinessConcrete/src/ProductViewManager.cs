/*
 * Reads ProductView rows through the DAL held in _dal, or through a context it opens itself, and
 * wraps each outcome in an IDataResult, so callers check Success instead of catching exceptions.
 * GetWithModels builds on Get: it adds the Marka records from MarkalarManager and the related
 * models from ModellerManager, matched by MarkaId. GetVariants and both Search overloads can mark
 * each returned row with the given account's like, dislike and favourite flags from
 * AccountFavoriteManager, one lookup per row. Every method catches any exception, logs it with a
 * method tag and returns a generic error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.Constants;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using Models.Models.ResponseModels;

namespace Business.Concrete
{
    public class ProductViewManager
    {
        /// <summary>
        /// Each manager instance creates its own DAL, and the field is public, so callers can use
        /// that same instance directly.
        /// </summary>
        public EfProductViewDal _dal = new EfProductViewDal();

        /// <summary>
        /// Looks a row up by Id, not by PageId as GetProducts and GetVariants do. A missing row
        /// gives an error result with a not-found message instead of null data.
        /// </summary>
        public IDataResult<ProductView> Get(int id)
        {
            try
            {
                var data = _dal.GetFirstOrDefault(x => x.Id == id);
                if (data != null)
                {
                    return new SuccessDataResult<ProductView>(data);
                }
                return new ErrorDataResult<ProductView>("Ürün bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/Get " + ex.ToString());
                return new ErrorDataResult<ProductView>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Returns the product with its Marka list, where each Marka carries those of the product's
        /// models that belong to it. Example: MarkaIds "3,7" and ModelIds "10,11,12", where models
        /// 10 and 11 have MarkaId 3 and model 12 has MarkaId 7, give two entries: 3 with [10, 11]
        /// and 7 with [12]. A model whose MarkaId is not listed appears in no entry.
        /// </summary>
        public IDataResult<ProductResponseModel> GetWithModels(int id)
        {
            try
            {
                MarkalarManager markalarManager = new MarkalarManager();

                var result = Get(id);

                if (result.Success)
                {
                    // Both id lists are comma-separated strings. Null or empty gives an empty
                    // list, but an empty piece, as in "3,,7", or a non-numeric piece makes
                    // int.Parse throw, and the catch turns that into the generic error result.
                    var formedMarkaIds = !string.IsNullOrEmpty(result.Data.MarkaIds) ? result.Data.MarkaIds?.Split(",")?.Select(int.Parse)?.ToList() : new List<int>();
                    var formedModelIds = !string.IsNullOrEmpty(result.Data.ModelIds) ? result.Data.ModelIds?.Split(",")?.Select(int.Parse)?.ToList() : new List<int>();

                    // All models are fetched in one call and then split per Marka in memory below.
                    var modelResult = new ModellerManager().GetList(formedModelIds);

                    List<MarkaModel> markaList = new List<MarkaModel>();

                    // If the model lookup fails, the Marka list stays empty but the product is
                    // still returned as a success.
                    if (formedMarkaIds != null && formedModelIds != null && modelResult.Success)
                    {
                        foreach (var item in formedMarkaIds)
                        {
                            // A Marka id that cannot be loaded is skipped. A repeated id gives a
                            // repeated entry, and the entries keep the order of MarkaIds.
                            var markaResult = markalarManager.Get(item);

                            if (markaResult.Success)
                            {
                                MarkaModel markaModel = new MarkaModel()
                                {
                                    Marka = markaResult.Data,
                                    ModelList = modelResult.Data.Where(x => x.MarkaId == item).ToList()
                                };

                                markaList.Add(markaModel);
                            }
                        }
                    }

                    return new SuccessDataResult<ProductResponseModel>(new ProductResponseModel()
                    {
                        MarkaList = markaList,
                        Product = result.Data
                    });
                }
                return new ErrorDataResult<ProductResponseModel>("Ürün bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/GetWithModels " + ex.ToString());
                return new ErrorDataResult<ProductResponseModel>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Runs one query per id, matching PageId rather than Id, on active rows in the given
        /// language, and keeps only the first match for each id. Ids with no match are skipped, so
        /// the result can be shorter than ids. It follows their order and repeats a row for a
        /// repeated id. A null ids list throws in the loop and comes back as the generic error.
        /// </summary>
        public IDataResult<List<ProductView>> GetProducts(List<int> ids, int langId)
        {
            try
            {
                List<ProductView> products = new List<ProductView>();
                foreach (var item in ids)
                {
                    var data = _dal.GetFirstOrDefault(x => x.IsActive == 1 && x.LangId == langId && x.PageId == item);
                    if (data != null)
                    {
                        products.Add(data);
                    }
                }
                return new SuccessDataResult<List<ProductView>>(products);
            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/GetProducts " + ex.ToString());
                return new ErrorDataResult<List<ProductView>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Unlike GetProducts, returns every active row with this PageId in the language, and
        /// langId defaults to 1. An accountId of 0 skips the per-account flags.
        /// </summary>
        public IDataResult<List<ProductView>> GetVariants(int pageId, int langId = 1, int accountId = 0)
        {
            try
            {
                // The query is enumerated once by the flag loop and again by ToList, both inside
                // this using block while the context is still open.
                using (var context = new Garrodor_V2Context())
                {
                    var data = context.ProductViews.Where(x => x.IsActive == 1 && x.LangId == langId && x.PageId == pageId);
                    if (data != null)
                    {
                        if (accountId != 0)
                        {
                            foreach (var item in data)
                            {
                                // A new AccountFavoriteManager is created for each row, and a
                                // failed lookup leaves that row's flags as loaded.
                                var favoriteResult = new AccountFavoriteManager().GetAccountsInfo(item.Id, accountId);

                                if (favoriteResult.Success)
                                {
                                    item.IsLiked = favoriteResult.Data.Like;
                                    item.IsDisliked = favoriteResult.Data.Dislike;
                                    item.IsFavorite = favoriteResult.Data.Favorite;
                                }
                            }
                        }

                        return new SuccessDataResult<List<ProductView>>(data.ToList());
                    }
                    return new ErrorDataResult<List<ProductView>>("Arama sonucu bulunamadı.");
                }

            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/Search " + ex.ToString());
                return new ErrorDataResult<List<ProductView>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Filtering by the string ids and the text is done by the DAL's GetByFilters. This method
        /// only adds the account flags when accountId is not 0, and langId defaults to 0 here.
        /// </summary>
        public IDataResult<List<ProductView>> Search(string markaId = "", string modelId = "", string renkGrubuId = "", string searchString = "", int langId = 0, int accountId = 0)
        {
            try
            {
                var data = _dal.GetByFilters(markaId, modelId, renkGrubuId, searchString,langId);
                if (data != null)
                {
                    if (accountId != 0)
                    {
                        foreach (var item in data)
                        {
                            var favoriteResult = new AccountFavoriteManager().GetAccountsInfo(item.Id, accountId);

                            if (favoriteResult.Success)
                            {
                                item.IsLiked = favoriteResult.Data.Like;
                                item.IsDisliked = favoriteResult.Data.Dislike;
                                item.IsFavorite = favoriteResult.Data.Favorite;
                            }
                        }
                    }

                    return new SuccessDataResult<List<ProductView>>(data.ToList());
                }
                return new ErrorDataResult<List<ProductView>>("Arama sonucu bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/Search " + ex.ToString());
                return new ErrorDataResult<List<ProductView>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }

        /// <summary>
        /// Loads every row in the language whose VaryantliUrunmu is 0, then narrows the list in
        /// memory. A 0 id or an empty searchString skips that filter, and every filter that applies
        /// must match. Example: urunGrubuId 4, sistemId 0 and searchString "" keep only rows with
        /// UrunGruplariId 4. With the default langId of 0, only rows with LangId 0 are read.
        /// </summary>
        public IDataResult<List<ProductView>> Search(int urunGrubuId = 0, int sistemId = 0, string searchString = "", int langId = 0, int accountId = 0)
        {
            try
            {
                var data = _dal.GetAll(x => x.LangId == langId && x.VaryantliUrunmu == 0);
                if (urunGrubuId != 0)
                {
                    data = data.Where(x => x.UrunGruplariId == urunGrubuId).ToList();
                }
                if (sistemId != 0)
                {
                    data = data.Where(x => x.SistemId == sistemId).ToList();
                }
                if (searchString != "")
                {
                    // The match ignores case and looks in detail, name, colour codes, mix ratio
                    // and group name; a null field does not match. A null searchString fails this
                    // check and throws.
                    data = data.Where(x => x.ContentDetail?.ToLower().Contains(searchString.ToLower()) == true || x.ContentName?.ToLower().Contains(searchString.ToLower()) == true || x.RenkKodlari?.ToLower().Contains(searchString.ToLower()) == true || x.KarisimOrani?.ToLower().Contains(searchString.ToLower()) == true || x.UrunGrubuAdi?.ToLower().Contains(searchString.ToLower()) == true).ToList();
                }

                if (data != null)
                {
                    if (accountId != 0)
                    {
                        foreach (var item in data)
                        {
                            var favoriteResult = new AccountFavoriteManager().GetAccountsInfo(item.Id, accountId);

                            if (favoriteResult.Success)
                            {
                                item.IsLiked = favoriteResult.Data.Like;
                                item.IsDisliked = favoriteResult.Data.Dislike;
                                item.IsFavorite = favoriteResult.Data.Favorite;
                            }
                        }
                    }

                    return new SuccessDataResult<List<ProductView>>(data);
                }
                return new ErrorDataResult<List<ProductView>>("Arama sonucu bulunamadı.");
            }
            catch (Exception ex)
            {
                LogHelper.doLog("ProductView/Search with urungrubu " + ex.ToString());
                return new ErrorDataResult<List<ProductView>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
