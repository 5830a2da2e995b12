using System.Collections.Generic;

namespace SyroZa.Entities.Result
{
    /// <summary>
    /// One row of a search result as the catalogue service sends it; ArtDowList holds the rows
    /// that belong to it (sets, kits).
    /// </summary>
    public class Result
    {
        public decimal Art { get; set; }
        public decimal Artdow { get; set; }
        public List<Result> ArtDowList { get; set; }
        public string Artnr { get; set; }
        public decimal Atg { get; set; }
        public string CalaIlosc { get; set; }
        public int CalaIloscInt { get; set; }
        public decimal CenaRdzenia { get; set; }
        public Price Ceny { get; set; }
        public decimal Gen { get; set; }
        public string Gennazwa { get; set; }
        public string WybraneFilieIlosc { get; set; }
        public int WybraneFilieIloscInt { get; set; }
        public int IloscWZestawie { get; set; }
        public string Indeks { get; set; }
        public string Jmi { get; set; }
        public string JmiP { get; set; }
        public decimal JmiW { get; set; }
        public string Kraj { get; set; }
        public string Kth { get; set; }
        public string Kthnazwa { get; set; }
        public decimal Pro { get; set; }
        public string Pronazwa { get; set; }
        public string Rzb { get; set; }
        public Dictionary<string, double> OfflineStock { get; set; }
        public string Sts { get; set; }
        public string Szb { get; set; }
        public string Tow { get; set; }
        public string Townazwa { get; set; }
        public string Towopis { get; set; }
        public string TowTow { get; set; }
        public string TowTyp { get; set; }
        public decimal Zdj { get; set; }
        public decimal Pdf { get; set; }
    }
}
