/*
 * Lookup row with IlceId, IlceAdi, a non-nullable SehirId and a three-state Aktifmi flag.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class Ilceler : IEntity
    {
        
        public int IlceId { get; set; }
        public string IlceAdi { get; set; }
        public int SehirId { get; set; }
        public bool? Aktifmi { get; set; }
    }
}
