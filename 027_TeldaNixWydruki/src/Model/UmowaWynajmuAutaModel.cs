/*
 * Bundles a Umowa_Naglowek header (title, creation date as text, logo), the Firma, the Nabywca and
 * the Pojazd for one printed document.
 */
namespace TeldaNix.Wydruki.Model
{
    public class UmowaWynajmuAutaModel
    {
        public Umowa_Naglowek Naglowek { get; set; }
        public Firma Firma { get; set; }
        public Kontrahent Nabywca { get; set; }
        public Pojazd Auto { get; set; }
    }

    public class Umowa_Naglowek
    {
        public string Tytul { get; set; }
        public string DataUtworzenia { get; set; }
        public object Logo { get; set; }
    }
}
