#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class AccountDetail : IEntity
    {
        /// <summary>
        /// An account's single detail record; UserGroup and BrandType hold the ids of those rows as
        /// text.
        /// </summary>
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string Address { get; set; }
        public string UserGroup { get; set; }
        public string BrandType { get; set; }
        public System.DateTime? Birthday { get; set; }

        public virtual Account Account { get; set; }
    }
}
