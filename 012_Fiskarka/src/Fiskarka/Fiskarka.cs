using System.Collections.Generic;

namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// Base of the printer drivers: collects the receipt lines and prints them as one receipt.
    /// </summary>
    public abstract class Fiskarka
    {
        private readonly List<Pozycja> pozycje = new List<Pozycja>();

        public IEnumerable<Pozycja> Pozycje
        {
            get { return pozycje; }
        }

        public void DodajPozycje(Pozycja pozycja)
        {
            pozycje.Add(pozycja);
        }

        /// <summary>
        /// Prints the collected lines as one receipt paid with wplata, with a percentage discount
        /// on the whole receipt; returns 0 when the printer accepted it. The lines are cleared
        /// however the receipt ends.
        /// </summary>
        public int DrukujParagon(decimal wplata, int rabatProcent)
        {
            try
            {
                return DrukujParagon(pozycje, wplata, rabatProcent);
            }
            finally
            {
                pozycje.Clear();
            }
        }

        protected abstract int DrukujParagon(IList<Pozycja> pozycjeParagonu, decimal wplata, int rabatProcent);
    }
}
