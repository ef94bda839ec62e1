/*
 * Read shape holding Product's content columns plus reaction totals, IsLiked, IsDisliked and
 * IsFavorite values, module id, main category name, language flags, variant data, and system and
 * product-group names. Unlike Product it has no AccountFavorites collection, and
 * ProductResponseModel wraps one instance of it.
 */
#nullable disable

using Core.Entities;
using System;

namespace Models.Entities
{
    public partial class ProductView : IEntity
    {
        public int Id { get; set; }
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
        public DateTime? ContentDate { get; set; }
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
        public byte? VaryantliUrunleriVarmi { get; set; }
        public byte? VaryantliUrunmu { get; set; }
        /// <summary>
        /// Totals and Is* reaction values are int?, so null stays distinct from zero.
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
        /// VaryantVarmi is a non-nullable int and reads as 0 when unset, while VaryantKodu is free
        /// text.
        /// </summary>
        public int VaryantVarmi { get; set; }
        public string VaryantKodu { get; set; }
        /// <summary>
        /// SistemAdi and UrunGrubuAdi sit beside SistemId and UrunGruplariId; nothing in this class
        /// keeps each name matched to its id.
        /// </summary>
        public string SistemAdi { get; set; }
        public string UrunGrubuAdi { get; set; }
    }
}
