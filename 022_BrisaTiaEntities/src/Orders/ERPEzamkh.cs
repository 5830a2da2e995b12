/*
 * Holds an ERP order header's codes and credit figures as plain get/set properties without change
 * notification. It also derives the remaining amount from two of those figures.
 */
namespace BrisaTia.Entities.Orders
{
   public class ERPEzamkh
    {
#region Fields
        private string firKod;
        private string walKod;
        private string spoPlKod;
        private string rodDKod;
        private string rodTrKod;
        private string asy;
        private string staPl;
        /// <summary>
        /// Lim_owk, Lim_owk2 and Limit are separate decimals. Of these, only Limit takes part in
        /// Pozostalo.
        /// </summary>
        private decimal lim_owk;
        private decimal lim_owk2;
        private string lim_dod;
        /// <summary>
        /// Ile_dtp is the only integer figure; the other numeric members are decimals, and Lim_dod
        /// is kept as a string.
        /// </summary>
        private int ile_dtp;
        private decimal limit;
        private decimal wart_zam;
        private decimal icPremiaCash;

        #endregion

        #region Propreties

        public string FirKod
        {
            get { return firKod; }
            set { firKod = value; }
        }

        public string WalKod
        {
            get { return walKod; }
            set { walKod = value; }
        }

        public string SpoPlKod
        {
            get { return spoPlKod; }
            set { spoPlKod = value; }
        }

        public string RodDKod
        {
            get { return rodDKod; }
            set { rodDKod = value; }
        }

        public string RodTrKod
        {
            get { return rodTrKod; }
            set { rodTrKod = value; }
        }

        public string Asy
        {
            get { return asy; }
            set { asy = value; }
        }

        public string StaPl
        {
            get { return staPl; }
            set { staPl = value; }
        }

        public decimal Lim_owk
        {
            get { return lim_owk; }
            set { lim_owk = value; }
        }

        public decimal Lim_owk2
        {
            get { return lim_owk2; }
            set { lim_owk2 = value; }
        }

        public string Lim_dod
        {
            get { return lim_dod; }
            set { lim_dod = value; }
        }

        public decimal Wart_zam
        {
            get { return wart_zam; }
            set { wart_zam = value; }
        }

        public decimal Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        public int Ile_dtp
        {
            get { return ile_dtp; }
            set { ile_dtp = value; }
        }

        public decimal IcPremiaCash
        {
            get { return icPremiaCash; }
            set { icPremiaCash = value; }
        }

        /// <summary>
        /// Pozostalo is computed on every read as Limit minus Wart_zam and is never stored. With
        /// Limit 1000 and Wart_zam 250 it returns 750. It turns negative once Wart_zam exceeds
        /// Limit, for example 1000 and 1200 give -200.
        /// </summary>
        public decimal Pozostalo
        {
            get { return this.limit - this.wart_zam; }
        }

        #endregion
    }
}
