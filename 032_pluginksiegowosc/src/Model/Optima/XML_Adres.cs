using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// Contractor address block, written as the element named by the property that holds it (ADRES
    /// inside XML_Adresy). XmlSerializer writes public read/write properties in declaration order,
    /// so reordering them changes the element order in the file. A property left null is left out
    /// of the output entirely. These element names must match the importing system exactly, and
    /// WOJEWODZTWO is spelled here without the diacritic.
    /// </summary>
    public class XML_Adres
    {
        /// <summary>
        /// Status
        /// </summary>
        [XmlElement("STATUS")]
        public string Tag_Status { get; set; }

        /// <summary>
        /// Nazwa1
        /// </summary>
        [XmlElement("NAZWA1")]
        public string Tag_Nazwa1 { get; set; }

        /// <summary>
        /// Nazwa2
        /// </summary>
        [XmlElement("NAZWA2")]
        public string Tag_Nazwa2 { get; set; }

        /// <summary>
        /// Kraj
        /// </summary>
        [XmlElement("KRAJ")]
        public string Tag_Kraj { get; set; }

        /// <summary>
        /// Wojewodztwo
        /// </summary>
        [XmlElement("WOJEWODZTWO")]
        public string Tag_Wojewodztwo { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        [XmlElement("POWIAT")]
        public string Tag_Powiat { get; set; }

        /// <summary>
        /// Gmina
        /// </summary>
        [XmlElement("GMINA")]
        public string Tag_Gmina { get; set; }

        /// <summary>
        /// Ulica
        /// </summary>
        [XmlElement("ULICA")]
        public string Tag_Ulica { get; set; }

        /// <summary>
        /// Miasto
        /// </summary>
        [XmlElement("MIASTO")]
        public string Tag_Miasto { get; set; }

        /// <summary>
        /// KodPoczt
        /// </summary>
        [XmlElement("KOD_POCZTOWY")]
        public string Tag_KodPoczt { get; set; }

        /// <summary>
        /// Poczta
        /// </summary>
        [XmlElement("POCZTA")]
        public string Tag_Poczta { get; set; }

        /// <summary>
        /// NipKraj
        /// </summary>
        [XmlElement("NIP_KRAJ")]
        public string Tag_NipKraj { get; set; }

        /// <summary>
        /// NIP
        /// </summary>
        [XmlElement("NIP")]
        public string Tag_NIP { get; set; }

        /// <summary>
        /// Regon
        /// </summary>
        [XmlElement("REGON")]
        public string Tag_Regon { get; set; }

        /// <summary>
        /// Pesel
        /// </summary>
        [XmlElement("PESEL")]
        public string Tag_Pesel { get; set; }

        /// <summary>
        /// Telefon1
        /// </summary>
        [XmlElement("TELEFON1")]
        public string Tag_Telefon1 { get; set; }

        /// <summary>
        /// Fax
        /// </summary>
        [XmlElement("FAX")]
        public string Tag_Fax { get; set; }

        /// <summary>
        /// E-Mail
        /// </summary>
        [XmlElement("EMAIL")]
        public string Tag_EMail { get; set; }
    }
}
