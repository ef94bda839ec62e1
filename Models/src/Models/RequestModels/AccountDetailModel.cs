namespace Models.Models.RequestModels
{
    /// <summary>
    /// Request body for creating or updating an account's detail record.
    /// </summary>
    public class AccountDetailModel
    {
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string Address { get; set; }
        public string UserGroup { get; set; }
        public string BrandType { get; set; }
        public System.DateTime? Birthday { get; set; }
    }
}
