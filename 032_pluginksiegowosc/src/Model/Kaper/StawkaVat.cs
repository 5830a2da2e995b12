/*
 * Maps the net and VAT amounts for one VAT code, as plain and Waluta pairs, to XML. Two dates are
 * kept as nullable DateTime values hidden from serialization. They are written instead as integers
 * through ToClarionDateFormat, and each integer element is emitted only when its date has a value.
 */
using plugin_ksiegowosc.Model.Shared;
using plugin_ksiegowosc.Utils;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class StawkaVat
    {
        [XmlElement("KOD_VAT")]
        public string KodVat { get; set; }

        [XmlElement("NETTO")]
        public decimal Netto { get; set; }

        [XmlElement("VAT")]
        public decimal VatWartosc { get; set; }

        [XmlElement("NETTO_WALUTA")]
        public decimal NettoWaluta { get; set; }

        [XmlElement("VAT_WALUTA")]
        public decimal VatWartoscWaluta { get; set; }

        [XmlElement("KURS_VAT")]
        public DecimalNull Kurs { get; set; }

        [XmlIgnore]
        public DateTime? KursData { get; set; }
        /// <summary>
        /// XmlSerializer checks a bool named after the member plus Specified, so DATA_KURSU is
        /// written only when KursData has a value.
        /// </summary>
        [XmlIgnore]
        public bool KursDataAsClarionSpecified => KursData.HasValue;
        /// <summary>
        /// Data w formacie clariona. Format wyjsciowy - INT
        /// </summary>
        [XmlElement("DATA_KURSU")]
        public int? KursDataAsClarion
        {
            get { return KursData.ToClarionDateFormat(); }
            // When DATA_KURSU is read back, the integer is turned into KursData through
            // ClarionToDateTime.
            set { KursData = plugin_ksiegowosc.Utils.Extensions.ClarionToDateTime(value); }
        }

        [XmlIgnore]
        public DateTime? DataPowstaniaObowiazkuPodatkowego { get; set; }

        [XmlIgnore]
        public bool DataPowstaniaObowiazkuPodatkowegoAsClarionSpecified => DataPowstaniaObowiazkuPodatkowego.HasValue;

        /// <summary>
        /// Data w formacie clariona. Format wyjsciowy - INT
        /// </summary>
        [XmlElement("DATA_VAT")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public int? DataPowstaniaObowiazkuPodatkowegoAsClarion
        {
            // The attributes above hide this property from editors; it exists so the serializer
            // has an int to write for DataPowstaniaObowiazkuPodatkowego.
            get { return DataPowstaniaObowiazkuPodatkowego.ToClarionDateFormat(); }
            set { DataPowstaniaObowiazkuPodatkowego = value.ClarionToDateTime(); }
        }

        [XmlElement("KW_NABYCIA")]
        public DecimalNull FvMarzaKwotaNabycia { get; set; }

        [XmlElement("MARZA")]
        public BoolXml FvMarza { get; set; }
    }
}
