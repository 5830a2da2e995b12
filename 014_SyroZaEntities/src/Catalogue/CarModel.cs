/*
 * Plain data record of two decimals, Mar and Mod, and five strings, all auto-properties with no
 * checks or logic.
 */
namespace SyroZa.Entities.Catalogue
{
    public class CarModel
    {
        public decimal Mar
        {
            get;set;
        }
        public string Marnazwa { get; set; }
        public decimal Mod { get; set; }
        public string Moddatdo { get; set; }
        public string Moddatod { get; set; }
        public string Modnazwa { get; set; }
        public string Wsk { get; set; }
    }
}
