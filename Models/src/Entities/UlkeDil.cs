/*
 * Row with a code, a name, ten Dil text columns and non-nullable int Sorting and Aktif values that
 * read as 0 when unset. There is no #nullable disable here, so nullability follows the project
 * setting.
 */
using Core.Entities;

namespace Models.Entities
{
    public partial class UlkeDil : IEntity
    {
        public int id { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
        public string Dil1 { get; set; }
        public string Dil2 { get; set; }
        public string Dil3 { get; set; }
        public string Dil4 { get; set; }
        public string Dil5 { get; set; }
        public string Dil6 { get; set; }
        public string Dil7 { get; set; }
        public string Dil8 { get; set; }
        public string Dil9 { get; set; }
        public string Dil10 { get; set; }
        public int Sorting { get; set; }
        public int Aktif { get; set; }
    }
}
