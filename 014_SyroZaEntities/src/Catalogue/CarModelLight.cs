/*
 * Carries CarModel's values minus Marnazwa, as plain auto-properties with no checks.
 */
namespace SyroZa.Entities.Catalogue
{
    public class CarModelLight
    {
        public string Wsk { get; set; }
        public decimal Mar { get; set; }
        public decimal Mod { get; set; }
        public string Moddatdo { get; set; }
        public string Moddatod { get; set; }
        public string Modnazwa { get; set; }
    }
}
