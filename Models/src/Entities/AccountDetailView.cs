/*
 * Flat read shape that joins account fields with one detail record's city, town, address, user
 * group and brand type values. It repeats most Account columns but has no Id, PasswordHash,
 * login-attempt fields or child collections. #nullable disable keeps its strings free of
 * nullability warnings.
 */
#nullable disable

using Core.Entities;

namespace Models.Entities
{
    public partial class AccountDetailView : IEntity
    {
        /// <summary>
        /// Nullable, unlike Account.Id, so a row can hold detail data with no account id set.
        /// </summary>
        public int? AccountId { get; set; }
        public int AccountDetailId { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string Address { get; set; }
        public string UserGroup { get; set; }
        public string UserGroupName { get; set; }
        public string BrandType { get; set; }
        public string BrandTypeName { get; set; }
        public System.DateTime? Birthday { get; set; }
        public System.Guid UserGuid { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Age { get; set; }
        public int AcceptTerms { get; set; }
        public string Role { get; set; }
        public string VerificationToken { get; set; }
        public System.DateTime? Verified { get; set; }
        public string ResetToken { get; set; }
        public System.DateTime? ResetTokenExpires { get; set; }
        public System.DateTime? PasswordReset { get; set; }
        /// <summary>
        /// Created is non-nullable, so a missing value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime Created { get; set; }
        public System.DateTime? Updated { get; set; }
        public int? BranchId { get; set; }
        public string FirebaseUuid { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public bool? EmailNotification { get; set; }
        public bool? PushNotification { get; set; }
        public bool? SmsNotification { get; set; }
    }
}
