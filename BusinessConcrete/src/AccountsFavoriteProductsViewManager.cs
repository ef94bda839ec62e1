/*
 * Builds the list of products an account has marked as favorite, reading rows from a favorites
 * product view and copying each into a ProductView. Only rows for the given account whose Favorite
 * field equals 1 are kept. The list comes back in a success result, and any exception, including
 * one raised while copying a row, is logged and replaced by the generic error.
 */
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;
using Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Utilities.Logger;

namespace Business.Concrete
{
    public class AccountsFavoriteProductsViewManager
    {
        public EfAccountsFavoriteProductsViewDal _dal = new EfAccountsFavoriteProductsViewDal();

        /// <summary>
        /// Like, Dislike and Favorite from the view become IsLiked, IsDisliked and IsFavorite, so
        /// every returned item has IsFavorite equal to 1, and the view's ProductId becomes the
        /// item's Id.
        /// </summary>
        public IDataResult<List<ProductView>> GetList(int accountId)
        {
            try
            {
                // Copies each view row into a ProductView one field at a time. Id is taken from
                // ProductId, so a row with a null ProductId throws and the whole call ends in the
                // generic error.
                var result = _dal.GetAll(x=>x.AccountId == accountId && x.Favorite == 1)
                    .Select(p => new ProductView {
                        Ambalaj = p.Ambalaj,
                        IsActive = p.IsActive,
                        LangIsActive = p.LangIsActive,
                        SistemAdi = p.SistemAdi,
                        UrunGrubuAdi = p.UrunGrubuAdi,
                        CatId = p.CatId,
                        CatSeo = p.CatSeo,
                        ContentDate = p.ContentDate,
                        ContentDetail = p.ContentDetail,
                        ContentName = p.ContentName,
                        ExtraCatId = p.ExtraCatId,
                        GbfFile = p.GbfFile,
                        Id = p.ProductId.Value,
                        IsDefault = p.IsDefault,
                        IsDisliked = p.Dislike,
                        IsFavorite = p.Favorite,
                        IsLiked = p.Like,
                        IsHome = p.IsHome,
                        IsPanel = p.IsPanel,
                        IsYeni = p.IsYeni,
                        KarisimOrani = p.KarisimOrani,
                        KorumaSuresi = p.KorumaSuresi,
                        LangId = p.LangId,
                        MainCatName = p.MainCatName,
                        MarkaIds = p.MarkaIds,
                        MDescription = p.MDescription,
                        ModelIds = p.ModelIds,
                        ModulId = p.ModulId,
                        MTitle = p.MTitle,
                        PageId = p.PageId,
                        PdfFile = p.PdfFile,
                        Photo = p.Photo,
                        RenkGrubuId = p.RenkGrubuId,
                        RenkKodlari = p.RenkKodlari,
                        Seo = p.Seo,
                        ShortContent = p.ShortContent,
                        SistemId = p.SistemId,
                        Sorting = p.Sorting,
                        TbfFile = p.TbfFile,
                        TotalDislike = p.TotalDislike,
                        TotalFavorite = p.TotalFavorite,
                        TotalLike = p.TotalLike,
                        UrunGruplariId = p.UrunGruplariId,
                        UrunKodu = p.UrunKodu,
                        UygulamaYuzeyi = p.UygulamaYuzeyi,
                        VaryantliUrunleriVarmi = p.VaryantliUrunleriVarmi,
                        VaryantliUrunmu = p.VaryantliUrunmu,
                        VaryantVarmi = p.VaryantVarmi
                    }).ToList();
                // For an account with no favorites the list is empty and still wrapped in a
                // success result, since ToList returns an empty list.
                if (result != null)
                    return new SuccessDataResult<List<ProductView>>(result);
                else
                    return new ErrorDataResult<List<ProductView>>("Kullanıcı favori ürünleri bulunamadı.");
            }
            catch (Exception ex)
            {
                // The log prefix reads GetAll, not GetList, so log searches must use that name.
                LogHelper.doLog("AccountsFavoriteProductsView/GetAll " + ex.ToString());
                return new ErrorDataResult<List<ProductView>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
