/*
 * Holds one VAT entry whose name and three amounts come from values set through the public setters
 * when present, otherwise from private uppercase properties.
 */
namespace TeldaNix.Wydruki.Model
{
    public class Vat
    {
        public string VatNazwa
        {
            get { return _vatNazwa ?? STAWKASLOWNIE; }
            set { _vatNazwa = value; }
        }
        public decimal WartoscNetto
        {
            get { return _wartoscNetto.HasValue ? _wartoscNetto.Value : WARTN; }
            set { _wartoscNetto = value; }
        }
        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto.HasValue ? _wartoscBrutto.Value : WARTB; }
            set { _wartoscBrutto = value; }
        }

        public decimal WartoscVat
        {
            get { return _wartoscVat.HasValue ? _wartoscVat.Value : VAT; }
            set { _wartoscVat = value; }
        }
        /// <summary>
        /// Private, so only code inside Vat can assign them; until then they are zero, or null for
        /// STAWKASLOWNIE.
        /// </summary>
        decimal WARTN { get; set; }
        decimal WARTB { get; set; }
        decimal VAT { get; set; }
        string STAWKASLOWNIE { get; set; }

        private string _vatNazwa;
        private decimal? _wartoscNetto;
        private decimal? _wartoscBrutto;
        private decimal? _wartoscVat;
    }
}
