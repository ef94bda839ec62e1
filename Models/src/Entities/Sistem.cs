/*
 * Lookup row with the same four name columns, Aktif and Sorting as the other lookups, plus a
 * nullable UrunGrubuId.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class Sistem : IEntity
    {
       

        public int Id { get; set; }
        public int? UrunGrubuId { get; set; }
        public string Adi { get; set; }
        public string AdiEn { get; set; }
        public string AdiRu { get; set; }
        public string AdiAr { get; set; }
        public int? Aktif { get; set; }
        public int? Sorting { get; set; }
    }
}
