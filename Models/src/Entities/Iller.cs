/*
 * Lookup row keyed by SehirId with a Sehir text and a nullable Aktifmi flag.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class Iller : IEntity
    {
        
        public int SehirId { get; set; }
        public string Sehir { get; set; }
        public bool? Aktifmi { get; set; }
    }
}
