/*
 * Carries one document row's warehouse name, kind, decimal value and quantity.
 */
namespace TeldaNix.Wydruki
{
    public class DokumentInfo
    {
        public string MagazynNazwa { get; set; }
        public string Rodzaj { get; set; }
        public decimal Wartosc { get; set; }
        public int Ilosc { get; set; }
    }
}
