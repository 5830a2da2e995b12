/*
 * Carries the input for adding an estimate header as plain properties. Przeb and TypTCD are
 * nullable, so null means not given, which is different from zero.
 */
namespace SyroZa.Entities.Query
{
    public class AddEstimateHeaderQuery
    {
        public string Wal { get; set; }
        public string Username { get; set; }
        public string KhKod { get; set; }
        public string Kom { get; set; }
        public string Dla { get; set; }
        public string Tel { get; set; }
        public string NrRej { get; set; }
        public string Vin { get; set; }
        public int? Przeb { get; set; }
        public decimal? TypTCD { get; set; }
        public string TypNaz { get; set; }
        public string Wsk { get; set; }
    }
}
