/*
 * Product content row: category, page and language ids, SEO and detail text, file names, meta
 * text, byte? flags and many attribute columns. The constructor gives AccountFavorites an empty
 * set, so a new Product lists no reactions instead of null. Each AccountFavorite links back
 * through ProductId and Product.
 */
#nullable disable

using System;
using System.Collections.Generic;
using Core.Entities;

namespace Models.Entities
{
    public partial class Product : IEntity
    {
        public Product()
        {
            AccountFavorites = new HashSet<AccountFavorite>();
        }

        public int Id { get; set; }
        public int? CatId { get; set; }
        public int? PageId { get; set; }
        public int? LangId { get; set; }
        /// <summary>
        /// Variant flags are byte? like IsActive, so null, 0 and any other value are distinct
        /// states.
        /// </summary>
        public byte? VaryantliUrunleriVarmi { get; set; }
        public byte? VaryantliUrunmu { get; set; }
        public string ContentName { get; set; }
        public string Seo { get; set; }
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
        /// <summary>
        /// ExtraCatId, MarkaIds, ModelIds and RenkGrubuId are strings, while UrunGruplariId and
        /// SistemId are int?; nothing here parses or validates them.
        /// </summary>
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

        public virtual ICollection<AccountFavorite> AccountFavorites { get; set; }
    }
}
