/*
 * Extends UlkeDil with ten DilNAdi strings, one beside each DilN column; IEntity comes through the
 * base class, and this type is not partial.
 */
namespace Models.Entities
{
    public class UlkeDilEx: UlkeDil
    {
        public string Dil1Adi { get; set; }
        public string Dil2Adi { get; set; }
        public string Dil3Adi { get; set; }
        public string Dil4Adi { get; set; }
        public string Dil5Adi { get; set; }
        public string Dil6Adi { get; set; }
        public string Dil7Adi { get; set; }
        public string Dil8Adi { get; set; }
        public string Dil9Adi { get; set; }
        public string Dil10Adi { get; set; }
    }
}
