namespace BrisaTia.Entities.Orders
{
   /// <summary>
   /// Plain order header with no change notifications. Every field, including the realization date,
   /// is a string, so this class does no date or number parsing.
   /// </summary>
   public class ERPEzamn
    {
        #region Fields

        private string khkod;
        private string firkod;
        private string roddkod;
        private string spoplkod;
        private string rodtrkod;
        private string datr;
        private string sporez;
        private string id;
        private string asy;
        private string nrbrisatia;
        private string komerp;
        private string nrerp;     

        #endregion

        #region Propreties

        /// <summary>
        /// Kod Kontrahenta
        /// </summary>
        public string KhKod
        {
            get { return khkod; }
            set { khkod = value; }
        }
        /// <summary>
        /// Kod Oddziału Firmy
        /// </summary>
        public string FirKod
        {
            get { return firkod; }
            set { firkod = value; }
        }
        /// <summary>
        /// Kod Rodzaju Dokumentu (Numeru)
        /// </summary>
        public string RodDKod
        {
            get { return roddkod; }
            set { roddkod = value; }
        }
        /// <summary>
        /// Kod Rodzaju Płatności
        /// </summary>
        public string SpoPlKod
        {
            get { return spoplkod; }
            set { spoplkod = value; }
        }
        /// <summary>
        /// Kod Rodzaju Transakcji
        /// </summary>
        public string RodTrKod
        {
            get { return rodtrkod; }
            set { rodtrkod = value; }
        }
        /// <summary>
        /// Data Realizacji
        /// </summary>
        public string DataR
        {
            get { return datr; }
            set { datr = value; }
        }
        /// <summary>
        /// Sposob Rezerwacji
        /// </summary>
        public string SpoRez
        {
            get { return sporez; }
            set { sporez = value; }
        }

        /// <summary>
        /// Kept as a string like the other keys. Nothing here checks that it is unique or
        /// non-empty.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Nr Zamówienia w Katalogu Internetowym
        /// </summary>
        public string Nr_brisatia
        {
            get { return nrbrisatia; }
            set { nrbrisatia = value; }
        }

        /// <summary>
        /// Stored independently of Nr_brisatia; neither number is derived from the other here.
        /// </summary>
        public string NrErp
        {
            get { return nrerp; }
            set { nrerp = value; }
        }

        public string Asy
        {
            get { return asy; }
            set { asy = value; }
        }

        public string Kom_erp
        {
            get { return komerp; }
            set { komerp = value; }
        }

        #endregion
    }
}
