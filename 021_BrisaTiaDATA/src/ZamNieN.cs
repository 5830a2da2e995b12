/*
 * Plain data holder with one property for each private field and no logic, validation or change
 * notification, since it derives from no base class. Defaults come from the field types: the
 * nullable dates, counts and amounts start null, Zamn starts at 0 and Usuniety at false. Kom is
 * the only field given an explicit initial value.
 */
using System;

namespace BrisaTia.DATA
{
    public class ZamNieN
    {
        #region private fields
        private long zamn;
        private string khKod;
        /// <summary>
        /// This field is non-nullable, so an unset Utworzono reads as DateTime.MinValue, whereas
        /// Modyfikowano and DataWyslania read as null.
        /// </summary>
        private DateTime utworzono;
        private DateTime? modyfikowano;
        private DateTime? dataWyslania;
        private int? id_zam;
        /// <summary>
        /// The six Wart amounts are stored independently; nothing here derives one from another or
        /// checks that they agree.
        /// </summary>
        private decimal? wartDetalNetto;
        private decimal? wartHurtNetto;
        private decimal? wartDetalBrutto;
        private decimal? wartHurtBrutto;
        private decimal? wartDetalVat;
        private decimal? wartHurtVat;
        /// <summary>
        /// Pozycji and Ile are separate nullable counts; neither is computed from the other here.
        /// </summary>
        private int? pozycji;
        private int? ile;
        private string waluta;
        private string userName;
        /// <summary>
        /// Kom reads as an empty string rather than null until it is assigned.
        /// </summary>
        private string kom = string.Empty;
        private string dla;
        private string nr_zam;
        private string nr_zam_erp;
        private bool usuniety;
        #endregion
        #region public properties
        public long Zamn
        {
            get { return zamn; }
            set { zamn = value; }
        }
        public string KhKod
        {
            get { return khKod; }
            set { khKod = value; }
        }
        public DateTime Utworzono
        {
            get { return utworzono; }
            set { utworzono = value; }
        }
        public DateTime? Modyfikowano
        {
            get { return modyfikowano; }
            set { modyfikowano = value; }
        }
        public DateTime? DataWyslania
        {
            get { return dataWyslania; }
            set { dataWyslania = value; }
        }
        public int? Id_zam
        {
            get { return id_zam; }
            set { id_zam = value; }
        }
        public decimal? WartDetalNetto
        {
            get { return wartDetalNetto; }
            set { wartDetalNetto = value; }
        }
        public decimal? WartHurtNetto
        {
            get { return wartHurtNetto; }
            set { wartHurtNetto = value; }
        }
        public decimal? WartDetalBrutto
        {
            get { return wartDetalBrutto; }
            set { wartDetalBrutto = value; }
        }
        public decimal? WartHurtBrutto
        {
            get { return wartHurtBrutto; }
            set { wartHurtBrutto = value; }
        }
        public decimal? WartDetalVat
        {
            get { return wartDetalVat; }
            set { wartDetalVat = value; }
        }
        public decimal? WartHurtVat
        {
            get { return wartHurtVat; }
            set { wartHurtVat = value; }
        }
        public int? Pozycji
        {
            get { return pozycji; }
            set { pozycji = value; }
        }
        public int? Ile
        {
            get { return ile; }
            set { ile = value; }
        }
        public string Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Kom
        {
            get { return kom; }
            // The setter stores whatever it gets, null included, so the empty-string default holds
            // only until the first assignment.
            set { kom = value; }
        }
        public string Dla
        {
            get { return dla; }
            set { dla = value; }
        }
        public string Nr_zam
        {
            get { return nr_zam; }
            set { nr_zam = value; }
        }
        public string Nr_zam_erp
        {
            get { return nr_zam_erp; }
            set { nr_zam_erp = value; }
        }
        /// <summary>
        /// Usuniety is only a stored flag; setting it removes nothing here.
        /// </summary>
        public bool Usuniety
        {
            get { return usuniety; }
            set { usuniety = value; }
        }

        #endregion
    }
}
