/*
 * Value type carrying a version and the source and target base identifiers, which RaportyKB copies
 * into its header fields.
 */
namespace plugin_ksiegowosc.Model.Optima
{
    public struct SekcjaInfo
    {
        public string Wersja
        {
            get; set;
        }

        public string BazaZrodlowa
        {
            get; set;
        }

        public string BazaDocelowa
        {
            get; set;
        }
    }
}
