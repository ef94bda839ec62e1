/*
 * Id and name of a brand type, stored in table BrandType.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class BrandType : IEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
