/*
 * Describes one document row whose unit, prices, amounts and VAT code each come from an explicitly
 * set value when there is one and otherwise from protected uppercase properties. A null backing
 * field means not set, so each of these getters falls back until its setter runs.
 */
namespace TeldaNix.Wydruki.Model
{
    /// <summary>
    /// Zamowienie, Rachunek
    /// </summary>
    public class Pozycja
    {
        #region Vars

        private string _jm = null;

        private decimal? _cenaNetto = null;
        private decimal? _cenaBrutto = null;
        private decimal? _wartoscVat = null;
        private decimal? _wartoscNetto = null;
        private decimal? _wartoscBrutto = null;
        private string _vatKod = null;

        #endregion

        public int Lp { get; set; }
        public string Indeks { get; set; }
        public string Nazwa { get; set; }

        public string Typ { get; set; }

        public string Pkwiu { get; set; }
        public string AdresMag { get; set; }

        /// <summary>
        /// With no code set, VatProc is written with up to two decimals and a percent sign: 23.00
        /// gives "23%" and 8.5 gives "8.5%", the separator following the current culture.
        /// </summary>
        public string VatKod { get { return _vatKod ?? string.Format("{0:0.##}%", VatProc); } set { _vatKod = value; } }
        public decimal Ilosc { get; set; }

        public string Jm
        {
            get { return _jm ?? this.JMIKOD; }
            set { _jm = value; }
        }
        public decimal Rabat { get; set; }
        public decimal CenaNetto
        {
            get { return _cenaNetto.HasValue ? _cenaNetto.Value : this.CENASN; }
            set { _cenaNetto = value; }
        }
        public decimal CenaBrutto
        {
            get { return _cenaBrutto.HasValue ? _cenaBrutto.Value : this.CENASB; }
            set { _cenaBrutto = value; }
        }
        public decimal WartoscVat
        {
            // Three levels: an explicit value, then WARTVAT when it is non-null, then
            // WartoscBrutto minus WartoscNetto, each of which may fall back too; brutto 123 and
            // netto 100 yield 23.
            get { return _wartoscVat.HasValue ? _wartoscVat.Value : this.WARTVAT ?? (this.WartoscBrutto - this.WartoscNetto); }
            set { _wartoscVat = value; }
        }
        public decimal WartoscNetto
        {
            get { return _wartoscNetto.HasValue ? _wartoscNetto.Value : this.WARTSN; }
            set { _wartoscNetto = value; }
        }
        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto.HasValue ? _wartoscBrutto.Value : this.WARTSB; }
            set { _wartoscBrutto = value; }
        }

        #region DALSpecial

        /// <summary>
        /// Protected, so outside code cannot assign these through the property; only this class or
        /// a derived one can.
        /// </summary>
        protected string JMIKOD { get; set; }
        protected decimal CENASN { get; set; }
        protected decimal CENASB { get; set; }
        protected decimal WARTSN { get; set; }
        protected decimal WARTSB { get; set; }
        protected decimal VatProc { get; set; }

        protected decimal? WARTVAT { get; set; }

        #endregion

    }
}
