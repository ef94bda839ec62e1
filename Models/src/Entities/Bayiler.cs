/*
 * Content row with category, page and language ids, SEO and detail text, address and contact
 * fields, a photo, meta text, an active flag, a sort order and a map position.
 */
#nullable disable

using Core.Entities;
using System;

namespace Models.Entities
{
    public partial class Bayiler : IEntity
    {
        public int Id { get; set; }
        public int? CatId { get; set; }
        public int? PageId { get; set; }
        public int? LangId { get; set; }
        public string ContentName { get; set; }
        public string Seo { get; set; }
        public string CatSeo { get; set; }
        public string ContentDetail { get; set; }
        /// <summary>
        /// Location is split: IlId is a nullable int while Ilce is free text.
        /// </summary>
        public int? IlId { get; set; }
        public string Ilce { get; set; }
        public string Adres { get; set; }
        public string Email { get; set; }
        public string Tel { get; set; }
        public string Phone { get; set; }
        public string Photo { get; set; }
        public DateTime? ContentDate { get; set; }
        public string ShortContent { get; set; }
        public string MTitle { get; set; }
        public string MDescription { get; set; }
        public byte? IsActive { get; set; }
        public int? Sorting { get; set; }
        /// <summary>
        /// Lat and Long are strings, so callers must parse them before any numeric use.
        /// </summary>
        public string Lat { get; set; }
        public string Long { get; set; }
    }
}
