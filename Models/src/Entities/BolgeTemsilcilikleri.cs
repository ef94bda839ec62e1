/*
 * Content row shaped like Bayiler but without IlId, Ilce or map coordinates: category, page and
 * language ids, SEO and detail text, phone, email, address, photo, date, meta text, active flag
 * and sort order.
 */
#nullable disable

using Core.Entities;
using System;

namespace Models.Entities
{
    public partial class BolgeTemsilcilikleri : IEntity
    {

        public int Id { get; set; }
        public int? CatId { get; set; }
        public int? PageId { get; set; }
        public int? LangId { get; set; }
        public string ContentName { get; set; }
        public string Seo { get; set; }
        public string CatSeo { get; set; }
        public string ContentDetail { get; set; }
        public string Tel { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Adres { get; set; }
        public string Photo { get; set; }
        public DateTime? ContentDate { get; set; }
        public string ShortContent { get; set; }
        public string MTitle { get; set; }
        public string MDescription { get; set; }
        /// <summary>
        /// IsActive is a nullable byte, so null stays distinct from 0.
        /// </summary>
        public byte? IsActive { get; set; }
        public int? Sorting { get; set; }
    }
}
