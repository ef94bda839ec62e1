/*
 * Lookup row with four name columns Adi, AdiEn, AdiRu and AdiAr, an int? Aktif value, TipId,
 * Renkler text, UrunlerdeGoster and a sort order.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class Markalar : IEntity
    {
       

        public int Id { get; set; }
        public string Adi { get; set; }
        public string AdiEn { get; set; }
        public string AdiRu { get; set; }
        public string AdiAr { get; set; }
        public int? Aktif { get; set; }
        public int? TipId { get; set; }
        public string Renkler { get; set; }
        public int? UrunlerdeGoster { get; set; }
        public int? Sorting { get; set; }
    }
}
