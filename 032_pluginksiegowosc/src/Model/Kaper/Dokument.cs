/*
 * Maps a document to XML as a header element and a list of VAT rates, and fills in an empty header
 * and rate list on construction so neither starts out null.
 */
namespace plugin_ksiegowosc.Model.Kaper
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    public class Dokument
    {
        [XmlElement("NAGLOWEK_DOKUMENTU")]
        public Naglowek Naglowek { get; set; }

        /// <summary>
        /// Written as one VAT element that wraps a STAWKA element for each rate.
        /// </summary>
        [XmlArray("VAT")]
        [XmlArrayItem("STAWKA")]
        public List<StawkaVat> Vat { get; set; }

        public Dokument()
        {
            Init();
        }

        private void Init()
        {
            Naglowek = new Naglowek
            {
                Wartosci = new WartoscNaglowka(),
                Daty = new Daty()
            };

            Vat = new List<StawkaVat>();
        }
    }
}
