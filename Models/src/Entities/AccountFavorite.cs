/*
 * One account-to-product reaction row: nullable AccountId and ProductId with matching Account and
 * Product navigations, and nullable int Like, Dislike and Favorite markers.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class AccountFavorite : IEntity
    {
       

        public int Id { get; set; }
        public int? AccountId { get; set; }
        public int? ProductId { get; set; }
        public int? Like { get; set; }
        public int? Dislike { get; set; }
        public int? Favorite { get; set; }

        public virtual Account Account { get; set; }
        public virtual Product Product { get; set; }
    }
}
