/*
 * Id and name of a user group, stored in table UserGroup.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class UserGroup : IEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
