/*
 * Holds five auto-properties with no change notification and no base class. Rzo is nullable, so it
 * may stay unset.
 */
using System;
namespace BrisaTia.Entities.Fleet
{
    public class FleetRzo
    {
        public FleetRzo()
        {
        }

        public Nullable<Int64> Rzo { get; set; }

        public String NrRoz { get; set; }

        public Decimal WartoscNetto { get; set; }

        public String RodzajEksportu { get; set; }

        public String NazwaPliku { get; set; }
    }
}
