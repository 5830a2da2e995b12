/*
 * Maps settlements that pair a left and a right document, each named by number, row id and type,
 * with the amount settled. Rozliczenia carries the section ids, a version that defaults to 2.00
 * and a flat list of ROZLICZENIE elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// AnonymousType keeps this class out of schema type names, and the namespace matches the one
    /// on the ROOT element.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class Rozliczenia
    {
        public string BAZA_ZRD_ID;
        public string BAZA_DOC_ID;
        [XmlElement("ROZLICZENIE")]
        public List<Rozliczenie> ROZLICZENIE;
        public string WERSJA = "2.00";
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class Rozliczenie
    {
        public string ID_ZRODLA { get; set; }
        /// <summary>
        /// FAKTURA
        /// </summary>
        public string NUMER_LEWEGO_DOKUMENTU { get; set; }
        public string ROWID_LEWEGO { get; set; }

        public string NUMER_PRAWEGO_DOKUMENTU { get; set; }
        public string ROWID_PRAWEGO { get; set; }

        public string DATA_DOKUMENTU { get; set; }
        /// <summary>
        /// FAKTURA
        /// </summary>
        public string TYP_LEWEGO_DOKUMENTU { get; set; }
        /// <summary>
        /// WPLATA
        /// </summary>
        public string TYP_PRAWEGO_DOKUMENTU { get; set; }
        public decimal KWOTA { get; set; }
    }
}
