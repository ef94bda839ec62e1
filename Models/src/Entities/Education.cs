/*
 * Child row of Account through the nullable AccountId and the Account navigation, listed in
 * Account.Educations. Brand and education each store both an id and a name.
 */
#nullable disable

using System.ComponentModel.DataAnnotations;
using Core.Entities;

namespace Models.Entities
{
    public partial class Education : IEntity
    {
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public int? BrandId { get; set; }
        public string BrandName { get; set; }
        public int? EducationId { get; set; }
        public string EducationName { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string Note3 { get; set; }

        public virtual Account Account { get; set; }
    }
}
