/*
 * Plain data holder for one tire: MarkaNazwa, the size fields, the index fields and the tread
 * fields are all kept as strings, not numbers, alongside a CzyUtylizacja flag and an IsSelected
 * flag.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Fleet.Tires
{
    public class Opona
    {
        public string Bieznik { get; set; }

        public bool CzyUtylizacja { get; set; }

        public long? Id { get; set; }

        public string IndeksNosnosci { get; set; }

        public string IndeksPredkosci { get; set; }

        public string MarkaNazwa { get; set; }

        public string Srednica { get; set; }

        public string Szerokosc { get; set; }

        public string Uwagi { get; set; }

        public string Wysokosc { get; set; }

        public string WysokoscBieznika { get; set; }

        public string ZastosowanieOponyString { get; set; }

        /// <summary>
        /// Null when unset; otherwise a key and value string pair.
        /// </summary>
        public KeyValuePair<string, string>? PowodUtylizacji { get; set; }

        public bool IsSelected { get; set; }
    }
}
