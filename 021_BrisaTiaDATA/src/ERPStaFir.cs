/*
 * Holds one record of TowKod, FirKod, Ilosc and Jm, each set through the inherited SetValue with
 * its name passed as a string literal.
 */
using DevExpress.Xpf.Core.MvvmSample;

namespace BrisaTia.DATA
{
    public class ERPStaFir : Module
    {
        private string towKod;
        private string firKod;
        /// <summary>
        /// Kept as text, so no numeric parsing or validation happens here.
        /// </summary>
        private string ilosc;
        private string jm;
        public string TowKod
        {
            get { return towKod; }
            set
            {
                SetValue("TowKod", ref towKod, value);
            }
        }
        public string FirKod
        {
            get { return firKod; }
            set
            {
                SetValue("FirKod", ref firKod, value);
            }
        }
        public string Ilosc
        {
            get { return ilosc; }
            set
            {
                SetValue("Ilosc", ref ilosc, value);
            }
        }
        public string Jm
        {
            get { return jm; }
            set
            {
                SetValue("Jm", ref jm, value);
            }
        }
    }
}
