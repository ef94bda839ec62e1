/*
 * Holds one account row: identity, contact and login data, verification and reset tokens,
 * timestamps and notification choices, plus four child collections. The constructor fills those
 * collections with empty sets, so code can add to them on a new instance without a null check.
 * AccountFavorite, Education and Experience each point back to an account through an AccountId and
 * an Account property.
 */
using System.Collections.Generic;
using Core.Entities;

#nullable disable

namespace Models.Entities
{
    public partial class Account : IEntity
    {
        public Account()
        {
            // Empty sets mean a new Account reports zero children rather than null; a caller that
            // later assigns null to a collection loses that guarantee.
            AccountDetails = new HashSet<AccountDetail>();
            AccountFavorites = new HashSet<AccountFavorite>();
            Educations = new HashSet<Education>();
            Experiences = new HashSet<Experience>();
        }

        public int Id { get; set; }
        public System.Guid UserGuid { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Age { get; set; }
        public string PasswordHash { get; set; }
        public int AcceptTerms { get; set; }
        public string Role { get; set; }
        public string VerificationToken { get; set; }
        public System.DateTime? Verified { get; set; }
        public string ResetToken { get; set; }
        public System.DateTime? ResetTokenExpires { get; set; }
        public System.DateTime? PasswordReset { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, unlike the nullable Updated
        /// and Verified.
        /// </summary>
        public System.DateTime Created { get; set; }
        public System.DateTime? Updated { get; set; }
        public int? BranchId { get; set; }
        public string FirebaseUuid { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public int UnsuccessfullLoginCount { get; set; }
        public System.DateTime? LastAttempt { get; set; }
        public bool? EmailNotification { get; set; }
        public bool? PushNotification { get; set; }
        public bool? SmsNotification { get; set; }

        public virtual ICollection<AccountDetail> AccountDetails { get; set; }
        public virtual ICollection<AccountFavorite> AccountFavorites { get; set; }
        public virtual ICollection<Education> Educations { get; set; }
        public virtual ICollection<Experience> Experiences { get; set; }
    }
}
