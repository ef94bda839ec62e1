/*
 * Lookup row with Id, four name columns Adi, AdiEn, AdiRu and AdiAr, a nullable Aktif value and a
 * nullable sort order.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class UrunGruplari : IEntity
    {
        

        public int Id { get; set; }
        public string Adi { get; set; }
        public string AdiEn { get; set; }
        public string AdiRu { get; set; }
        public string AdiAr { get; set; }
        public int? Aktif { get; set; }
        public int? Sorting { get; set; }
    }
}
