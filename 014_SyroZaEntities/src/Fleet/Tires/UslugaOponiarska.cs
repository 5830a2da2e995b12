/*
 * Holds a record's Id, Nazwa, type id and name, Index and GrupaOponiarskaId; the debugger shows it
 * as "Index - Nazwa (Id)".
 */
using System.Diagnostics;

namespace SyroZa.Entities.Fleet.Tires
{
    [DebuggerDisplay("{Index} - {Nazwa} ({Id})")]
    public class UslugaOponiarska
    {
        public long? Id { get; set; }

        public string Nazwa { get; set; }

        public string TypId { get; set; }

        public string TypNazwa { get; set; }
		
		public string Index { get; set; }
		
		public string GrupaOponiarskaId { get; set; }
    }
}
