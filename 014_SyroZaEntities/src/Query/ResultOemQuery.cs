/*
 * Carries a list of OEM numbers together with the inherited ResultQuery context, and GetAsXml
 * flattens both into one XML string of KEY/VALUE items.
 */
using System.Collections.Generic;
using System.Linq;
using SyroZa.Entities.Enum;


namespace SyroZa.Entities.Query
{
   public class ResultOemQuery : ResultQuery
    {
        public List<string> OemList { get; set; }
         
        /// <summary>
        /// Builds a LIST root with ITEM elements in a fixed order: LANG, KRJ, KH_KOD, WAL_KOD, CEN,
        /// STA_FIR, then one NUMER_OE per OemList entry. Duplicate OEM numbers therefore yield
        /// duplicate items.
        /// </summary>
        public string GetAsXml()
        {
            System.Xml.Linq.XElement Xroot = new System.Xml.Linq.XElement("LIST");

            // A null Lang, Krj, KhKod or Wal adds no content, which gives an empty VALUE element
            // rather than an exception.
            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "LANG"),
            new System.Xml.Linq.XElement("VALUE", this.Lang)));

            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "KRJ"),
            new System.Xml.Linq.XElement("VALUE", this.Krj)));

            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "KH_KOD"),
          new System.Xml.Linq.XElement("VALUE", this.KhKod)));

            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "WAL_KOD"),
           new System.Xml.Linq.XElement("VALUE", this.Wal)));

            // Cen is written as T or N, not as true or false.
            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "CEN"),
           new System.Xml.Linq.XElement("VALUE", (this.Cen ? "T" : "N"))));

            // StaFir entries are joined with semicolons, so {"A","B"} becomes A;B, while a null
            // array gives an empty VALUE.
            Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "STA_FIR"),
          new System.Xml.Linq.XElement("VALUE", (this.StaFir != null ? string.Join(";", this.StaFir) : ""))));

            // OemList must be non-null, because enumerating a null list here throws
            // NullReferenceException.
            foreach (string searchOem in this.OemList)
            {
                Xroot.Add(new System.Xml.Linq.XElement("ITEM", new System.Xml.Linq.XElement("KEY", "NUMER_OE"),
                new System.Xml.Linq.XElement("VALUE", searchOem)));
            }

            System.Xml.Linq.XDocument doc = new System.Xml.Linq.XDocument(Xroot);
            // XDocument.ToString returns indented XML without an XML declaration.
            return doc.ToString();
        }
    }
}
