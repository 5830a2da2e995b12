using System;

namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// A command the printer refused; NumerBledu is the error number the printer reported.
    /// </summary>
    public class FiskarkaException : Exception
    {
        private readonly int numerBledu;

        public FiskarkaException(int numerBledu, string komunikat)
            : base(komunikat)
        {
            this.numerBledu = numerBledu;
        }

        public int NumerBledu
        {
            get { return numerBledu; }
        }
    }
}
