/*
 * Plain data holder; the debugger shows each instance as Index - Nazwa (Id), with Id nullable.
 */
using System.Diagnostics;

namespace BrisaTia.DATA.Fleet.Tires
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
