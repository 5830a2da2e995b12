/*
 * Footer line kinds with fixed, non-sequential numeric codes; Receipt.AddFooterText tags every
 * line Kasjer.
 */
namespace ReceiptPrinter
{
    public enum FooterType
    {
        NrTransakcji = 0,
        Nip = 2,
        NrRejestracyjny = 3,
        Nazwisko = 4,
        NrZamowienia = 13,
        NrPracownika = 14,
        NazwPracownika = 15,
        Kasjer = 8,
        NazKasjera = 9
        
    }
}
