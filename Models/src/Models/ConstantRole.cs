/*
 * Role names as const strings, for comparing against values such as Account.Role; const values are
 * copied into calling code when it compiles.
 */
namespace Models.Models
{
    public class ConstantRole
    {
        public const string Admin = "Admin";
        public const string User = "User";
        public const string IK = "IK";
        public const string Sube = "Sube";
        public const string Bayi = "Bayi";
        public const string Report = "Report";
        public const string Staff = "Staff";
        public const string Sales = "Sales";
        public const string Cashier = "Cashier";
    }
}
