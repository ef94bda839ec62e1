/*
 * Read shape that puts an account's reaction values beside the full product content fields and
 * per-product totals. It has no Id property, so ProductId and AccountId are the only identifying
 * values it carries. Most flags are byte?, while the reaction fields are int?.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class AccountsFavoriteProductsView : IEntity
    {
        public int? ProductId { get; set; }
        public int? AccountId { get; set; }
        public int? Like { get; set; }
        public int? Dislike { get; set; }
        public int? Favorite { get; set; }
        public int? CatId { get; set; }
        public int? PageId { get; set; }
        public int? LangId { get; set; }
        public string Seo { get; set; }
        public string ContentName { get; set; }
        public string CatSeo { get; set; }
        public string ContentDetail { get; set; }
        public string Photo { get; set; }
        public string PdfFile { get; set; }
        public string TbfFile { get; set; }
        public string GbfFile { get; set; }
        public System.DateTime? ContentDate { get; set; }
        public string ShortContent { get; set; }
        public string MTitle { get; set; }
        public string MDescription { get; set; }
        public byte? IsYeni { get; set; }
        public byte? IsHome { get; set; }
        public byte? IsActive { get; set; }
        public int? Sorting { get; set; }
        public string ExtraCatId { get; set; }
        public string MarkaIds { get; set; }
        public string ModelIds { get; set; }
        public int? UrunGruplariId { get; set; }
        public int? SistemId { get; set; }
        public string RenkGrubuId { get; set; }
        public string RenkKodlari { get; set; }
        public string KarisimOrani { get; set; }
        public string KorumaSuresi { get; set; }
        public string Ambalaj { get; set; }
        public string UygulamaYuzeyi { get; set; }
        public string UrunKodu { get; set; }
        /// <summary>
        /// TotalDislike, TotalLike and TotalFavorite sit next to the per-row Like, Dislike and
        /// Favorite values; nothing in this class computes them or checks them against each other.
        /// </summary>
        public int? TotalDislike { get; set; }
        public int? TotalLike { get; set; }
        public int? TotalFavorite { get; set; }
        public int? IsLiked { get; set; }
        public int? IsDisliked { get; set; }
        public int? IsFavorite { get; set; }
        public int? ModulId { get; set; }
        public string MainCatName { get; set; }
        public byte? IsDefault { get; set; }
        public byte? IsPanel { get; set; }
        public byte? LangIsActive { get; set; }
        /// <summary>
        /// VaryantVarmi is a non-nullable int, so a missing value reads as 0, unlike the byte?
        /// variant flags that follow.
        /// </summary>
        public int VaryantVarmi { get; set; }
        public byte? VaryantliUrunleriVarmi { get; set; }
        public byte? VaryantliUrunmu { get; set; }
        /// <summary>
        /// Name values stored beside SistemId and UrunGruplariId; nothing here keeps each name
        /// matched to its id.
        /// </summary>
        public string SistemAdi { get; set; }
        public string UrunGrubuAdi { get; set; }
    }
}
