/*
 * Holds Lp, Kod and Naz; only Naz goes through the inherited SetValue, while Lp and Kod write
 * their fields directly.
 */
using DevExpress.Xpf.Core.MvvmSample;

namespace BrisaTia.DATA
{
    public class ERPZwrotSlow : Module
    {
        private decimal lp;
        private string kod;
        private string naz;
        public decimal Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Kod
        {
            get { return kod; }
            set { kod = value; }
        }
        public string Naz
        {
            get { return naz; }
            set { SetValue("Naz", ref naz, value); }
        }
    }
}
