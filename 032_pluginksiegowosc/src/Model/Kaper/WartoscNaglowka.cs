/*
 * Maps the header totals to XML. SprzedazNetto, ZakupNetto and ZakupBrutto are plain decimals and
 * are always written, zero included. The remaining amounts and both rates use DecimalNull.
 */
using plugin_ksiegowosc.Model.Shared;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class WartoscNaglowka
    {
        [XmlElement("NETTO_SPRZEDAZY")]
        public decimal SprzedazNetto { get; set; }

        [XmlElement("BRUTTO_SPRZEDAZY")]
        public DecimalNull SprzedazBrutto { get; set; }

        [XmlElement("NETTO_SPRZEDAZY_WALUTA")]
        public DecimalNull SprzedazNettoWaluta { get; set; }

        [XmlElement("BRUTTO_SPRZEDAZY_WALUTA")]
        public DecimalNull SprzedazBruttoWaluta { get; set; }

        [XmlElement("NETTO_ZAKUPU")]
        public decimal ZakupNetto { get; set; }

        [XmlElement("BRUTTO_ZAKUPU")]
        public decimal ZakupBrutto { get; set; }

        [XmlElement("SUMA_NETTO_POZYCJI_FAKTURY_ZALICZKOWEJ")]
        public DecimalNull NettoZaliczka { get; set; }

        [XmlElement("SUMA_NETTO_POZ_FZAL_WAL")]
        public DecimalNull NettoZaliczkaWaluta { get; set; }

        /// <summary>
        /// The two rates are stored apart, KURS_WALUTY and KURS_WALUTY_PZ, and are set
        /// independently.
        /// </summary>
        [XmlElement("KURS_WALUTY")]
        public DecimalNull Kurs { get; set; }

        [XmlElement("KURS_WALUTY_PZ")]
        public DecimalNull KursDlaPz { get; set; }
    }
}
