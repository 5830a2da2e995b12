/*
 * Declares display operations: set the text, clear the display and set the date.
 */
namespace Fiskarka.Fiskarka
{
    public interface IWyswietlacz
    {
        void UstawTekst(string tekst);
        void CzyscWyswietlacz();
        void UstawDate();
    }
}
