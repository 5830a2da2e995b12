/*
 * Maps compact price and stock XML onto classes. StaCen reads price entries under c and stock
 * entries under s, while Cen reads c entries with the extra ErpCenCena fields. Every value is kept
 * as a string, so no number or date is parsed during deserialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SyroZa.Entities.StaCen
{
    [XmlRoot(ElementName="Cen")]
    public class Cen {
        /// <summary>
        /// Each repeated c element becomes one list item, with no wrapping element.
        /// </summary>
        [XmlElement("c")]
        public List<ErpCenCena> ceny { get; set; }
    }

    /// <summary>
    /// Adds mn, md and typ to the inherited price fields. The XmlRoot name applies only when an
    /// instance is the document root.
    /// </summary>
    [XmlRoot(ElementName="c")]
    public class ErpCenCena : ErpCenaBase {
        [XmlElement("mn")]
        public string mn { get; set; }
        [XmlElement("md")]
        public string md { get; set; }
        [XmlElement("typ")]
        public string typ { get; set; }
    }

    /// <summary>
    /// The shared price fields, each mapped from a short child element name and stored as raw text.
    /// </summary>
    public class ErpCenaBase
    {
        [XmlElement("t")]
        public string t { get; set; }
        [XmlElement("dn")]
        public string dn { get; set; }
        [XmlElement("db")]
        public string db { get; set; }
        [XmlElement("hn")]
        public string hn { get; set; }
        [XmlElement("hb")]
        public string hb { get; set; }
        [XmlElement("v")]
        public string v { get; set; }
        [XmlElement("s")]
        public string s { get; set; }
        [XmlElement("bz")]
        public string bz { get; set; }
        [XmlElement("oz")]
        public string oz { get; set; }
        [XmlElement("rec")]
        public string rec { get; set; }
        [XmlElement("st")]
        public string st { get; set; }
        [XmlElement("wal")]
        public string wal { get; set; }
        [XmlElement("rt")]
        public string rt { get; set; }
        [XmlElement("ap")]
        public string ap { get; set; }
        [XmlElement("sf")]
        public string sf { get; set; }
        [XmlElement("campaign_no")]
        public string campaign_no { get; set; }
        [XmlElement("campaign_price")]
        public string campaign_price { get; set; }
        [XmlElement("campaign_description")]
        public string campaign_description { get; set; }
        [XmlElement("is_campaign")]
        public string is_campaign { get; set; }
    }

    /// <summary>
    /// One stock entry. Its XmlRoot name applies only when it is the document root; inside StaCen
    /// the list attribute sets the name.
    /// </summary>
    [XmlRoot(ElementName = "s")]
    public class ErpStan
    {
        [XmlElement("t")]
        /// <summary>
        /// Ilość dostępna
        /// </summary>
        public string t { get; set; }
        [XmlElement("m")]
        /// <summary>
        /// Minimalny stan
        /// </summary>
        public string m { get; set; }
        [XmlElement("i")]
        /// <summary>
        /// Id lokalizacji
        /// </summary>
        public string i { get; set; }
        /// <summary>
        /// Kept as text; its format is not checked here.
        /// </summary>
        [XmlElement("adate")]
        /// <summary>
        /// Data dostępności
        /// </summary>
        public string adate { get; set; }
    }

    /// <summary>
    /// Combines prices and stock read from one StaCen document.
    /// </summary>
    [XmlRoot(ElementName = "StaCen")]
    public class StaCen
    {
        /// <summary>
        /// Typed as ErpCenaBase, so mn, md or typ inside a c element here are not mapped.
        /// </summary>
        [XmlElement("c")]
        public List<ErpCenaBase> ceny { get; set; }
        /// <summary>
        /// Each repeated s element becomes one ErpStan item.
        /// </summary>
        [XmlElement("s")]
        public List<ErpStan> stan { get; set; }
    } 
}
