/*
 * Lookup row with the same name, Aktif and Sorting columns as Markalar plus a nullable MarkaId;
 * MarkaModel pairs one Markalar with a list of these.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class Modeller : IEntity
    {
        
        public int Id { get; set; }
        public int? MarkaId { get; set; }
        public string Adi { get; set; }
        public string AdiEn { get; set; }
        public string AdiRu { get; set; }
        public string AdiAr { get; set; }
        public int? Aktif { get; set; }
        public int? Sorting { get; set; }
    }
}
