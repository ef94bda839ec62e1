/*
 * Lookup row with two non-nullable int keys, a title and an optional Sira order value.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class City : IEntity
    {
        
        public int SehirId { get; set; }
        public string SehirTitle { get; set; }
        public int SehirKey { get; set; }
        public int? Sira { get; set; }
    }
}
