/*
 * Child row of Account through the nullable AccountId and the Account navigation, listed in
 * Account.Experiences; it stores a brand id and name, an optional Year and three notes.
 */
#nullable disable

using Core.Entities;
using System.ComponentModel.DataAnnotations;

namespace Models.Entities
{
    public partial class Experience : IEntity
    {
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public int? BrandId { get; set; }
        public string BrandName { get; set; }
        public int? Year { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string Note3 { get; set; }

        public virtual Account Account { get; set; }
    }
}
