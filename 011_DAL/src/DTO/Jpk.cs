/*
 * Plain data holder with no behaviour or validation: a decimal JPK, a nullable int KODURZEDU and
 * eight settable string properties.
 */
namespace DAL.DTO
{
    public class Jpk
    {
        public decimal JPK { get; set; }
        public int? KODURZEDU { get; set; }
        public string KODKRAJU { get; set; }
        public string WOJEW { get; set; }
        public string POWIAT { get; set; }
        public string GMINA { get; set; }
        public string ULICA { get; set; }
        public string NRDOM { get; set; }
        public string NRLOK { get; set; }
        public string POCZTA { get; set; }
    }
}
