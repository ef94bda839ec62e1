/*
 * One linking row between products, carrying page and language ids, a display name, an active flag
 * and a sort order.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class BaglantiliUrunler : IEntity
    {
       

        public int Id { get; set; }
        public int? UrunPageId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0.
        /// </summary>
        public int BaglantiliUrunId { get; set; }
        public int? PageId { get; set; }
        public int? LangId { get; set; }
        public string ContentName { get; set; }
        public byte? IsActive { get; set; }
        public int? Sorting { get; set; }
    }
}
