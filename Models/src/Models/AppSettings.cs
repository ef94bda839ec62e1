/*
 * Holds one Secret string; nothing in this class reads or checks it.
 */
namespace Models.Models
{
    public class AppSettings
    {
        public string Secret { get; set; }
    }
}
