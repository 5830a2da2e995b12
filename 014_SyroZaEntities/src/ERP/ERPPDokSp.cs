/*
 * Holds one ERP document line as plain string and decimal properties, and parses an XML list of
 * such lines into an observable collection. SerializePDokSpResult reads a root whose "p" children
 * are each one line, copies child element values into a new instance, then derives the VAT amount
 * and gross price from the net price and VAT percent. The method touches no state of the instance
 * it is called on, so even an empty instance can serve as the entry point. The derived prices must
 * be computed after all price elements are read, so the order of steps inside the loop matters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using PririRix.Utils;

namespace SyroZa.Entities.ERP
{
    public class ERPPDokSp
    {
        private String eindeks;
        public String Eindeks
        {
            get { return eindeks; }
            set { eindeks = value; }
        }

        private String enazwa;
        public String Enazwa
        {
            get { return enazwa; }
            set { enazwa = value; }
        }

        private String enazHex;
        public String EnazHex
        {
            get { return enazHex; }
            set { enazHex = value; }
        }

        private String elangnaz;
        public String Elangnaz
        {
            get { return elangnaz; }
            set { elangnaz = value; }
        }

        private String eopis;
        public String Eopis
        {
            get { return eopis; }
            set { eopis = value; }
        }

        private String elp;
        public String Elp
        {
            get { return elp; }
            set { elp = value; }
        }

        private String adn;
        public String Adn
        {
            get { return adn; }
            set { adn = value; }
        }

        private String add;
        public String Add
        {
            get { return add; }
            set { add = value; }
        }

        private String etowKod;
        public String EtowKod
        {
            get { return etowKod; }
            set { etowKod = value; }
        }

        /// <summary>
        /// VAT amount, not a rate: the parser sets it to Ecenaspr times EvatPercent divided by 100.
        /// </summary>
        private Decimal evat;
        public Decimal Evat
        {
            get { return evat; }
            set { evat = value; }
        }

        /// <summary>
        /// VAT rate in percent as read from the evat element, so 23 means 23 percent.
        /// </summary>
        private Decimal evatPercent;
        public Decimal EvatPercent
        {
            get { return evatPercent; }
            set { evatPercent = value; }
        }

        private String eilosc;
        public String Eilosc
        {
            get { return eilosc; }
            set { eilosc = value; }
        }

        /// <summary>
        /// Read from ecenaspr; when that is zero or absent, the parser falls back to a non-zero
        /// ecenazak value.
        /// </summary>
        private Decimal ecenaspr;
        public Decimal Ecenaspr
        {
            get { return ecenaspr; }
            set { ecenaspr = value; }
        }

        /// <summary>
        /// Derived by the parser as Ecenaspr plus Evat; never read from the XML.
        /// </summary>
        private Decimal ecenabr;
        public Decimal Ecenabr
        {
            get { return ecenabr; }
            set { ecenabr = value; }
        }

        /// <summary>
        /// Keeps the raw element text; the parser also parses the same element as a decimal for the
        /// Ecenaspr fallback.
        /// </summary>
        private String ecenazak;
        public String Ecenazak
        {
            get { return ecenazak; }
            set { ecenazak = value; }
        }

        private String ecenawal;
        public String Ecenawal
        {
            get { return ecenawal; }
            set { ecenawal = value; }
        }

        /// <summary>
        /// Filled from an element named cenadet, without the e prefix the other price elements
        /// carry.
        /// </summary>
        private Decimal ecenadet;
        public Decimal Ecenadet
        {
            get { return ecenadet; }
            set { ecenadet = value; }
        }

        private String esww;
        public String Esww
        {
            get { return esww; }
            set { esww = value; }
        }

        private String komKod;
        public String KomKod
        {
            get { return komKod; }
            set { komKod = value; }
        }

        private String komNaz;
        public String KomNaz
        {
            get { return komNaz; }
            set { komNaz = value; }
        }

        private String komKorKod;
        public String KomKorKod
        {
            get { return komKorKod; }
            set { komKorKod = value; }
        }

        private String komKorNaz;
        public String KomKorNaz
        {
            get { return komKorNaz; }
            set { komKorNaz = value; }
        }

        /// <summary>
        /// True only when the kor element text is exactly T; any other text or a missing element
        /// gives false.
        /// </summary>
        private Boolean kor;
        public Boolean Kor
        {
            get { return kor; }
            set { kor = value; }
        }

        private String id;
        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// A deferred Select over the comma-split kre text, each entry trimmed; stays null when kre
        /// is missing or blank.
        /// </summary>
        public IEnumerable<String> Barcodes { get; set; }

        /// <summary>
        /// Filled by the parser by passing Eindeks through Helpers.RemoveNonAphanumerics.
        /// </summary>
        private String searchIndex;
        public String SearchIndex
        {
            get { return searchIndex; }
            set { searchIndex = value; }
        }

        /// <summary>
        /// Like NrWz, filled only when the parser is called with getWz set to true; otherwise null.
        /// </summary>
        private String eidWz;
        public String EidWz
        {
            get { return eidWz; }
            set { eidWz = value; }
        }

        private String nrWz;
        public String NrWz
        {
            get { return nrWz; }
            set { nrWz = value; }
        }

        /// <summary>
        /// Returns one ERPPDokSp per "p" child of the root, in document order. Malformed XML throws
        /// from XDocument.Load, and a decimal element with non-numeric text throws a
        /// FormatException from its cast.
        /// </summary>
        public ObservableCollection<ERPPDokSp> SerializePDokSpResult(String pDokSpResult, Boolean getWz = false)
        {
            ObservableCollection<ERPPDokSp> l = new ObservableCollection<ERPPDokSp>();

            XDocument itemsResult;
            // DTDs are prohibited and no resolver is set, so external entities are not fetched;
            // whitespace-only text nodes are dropped.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
            using (var reader = XmlReader.Create(new StringReader(pDokSpResult), readerSettings))
                itemsResult = XDocument.Load(reader);
            ERPPDokSp item;
            foreach (var p in itemsResult.Root.Elements("p"))
            {
                item = new ERPPDokSp();
                
                // Decimal casts on a null element throw, so optional elements are null-checked and
                // a missing one leaves the default; unguarded string casts simply yield null.
                if (p.Element("add") != null)
                    item.Add = (String)p.Element("add");

                if (p.Element("adn") != null)
                    item.Adn = (String)p.Element("adn");
                
                if (p.Element("ecenaspr") != null)
                    item.Ecenaspr = (Decimal)p.Element("ecenaspr");
                if (p.Element("ecenawal") != null)
                    item.Ecenawal = (String)p.Element("ecenawal");
                // Must run after Ecenaspr is read: a zero net price is replaced by a non-zero
                // ecenazak. For example, ecenaspr 0 and ecenazak 12.50 give Ecenaspr 12.50, while
                // ecenaspr 10 keeps 10.
                if (p.Element("ecenazak") != null)
                {
                    item.Ecenazak = (String)p.Element("ecenazak");
                    Decimal ecenazak = (Decimal)p.Element("ecenazak");
                    if (item.Ecenaspr == Decimal.Zero && ecenazak != Decimal.Zero)
                        item.Ecenaspr = ecenazak;
                }
                if (p.Element("cenadet") != null)
                    item.Ecenadet = (Decimal)p.Element("cenadet");

                item.Eilosc = (String)p.Element("eilosc");
                item.Eindeks = (String)p.Element("eindeks");
                item.Elp = (String)p.Element("elp");
                item.EnazHex = (String)p.Element("enaz_hex");
                item.Enazwa = (String)p.Element("enazwa");
                item.Eopis = (String)p.Element("eopis");
                // Must follow the Eindeks assignment, because it derives from that value.
                item.SearchIndex = Helpers.RemoveNonAphanumerics(item.Eindeks);
                if (p.Element("esww") != null)
                    item.Esww = (String)p.Element("esww");
                if (p.Element("elangnaz") != null)
                    item.Elangnaz = (String)p.Element("elangnaz");
                item.EtowKod = (String)p.Element("etow_kod");
                if (p.Element("evat") != null)
                    item.EvatPercent = (Decimal)p.Element("evat");
                // Runs after the Ecenaspr fallback and EvatPercent are final; for example, 100 net
                // at 23 percent gives Evat 23 and Ecenabr 123. Without an evat element the rate
                // stays 0, so gross equals net.
                item.Evat = item.Ecenaspr * item.EvatPercent / 100;
                item.Ecenabr = item.Ecenaspr + item.Evat;
                item.Id = (String)p.Element("id");
                item.KomKod = (String)p.Element("kom_kod");
                item.KomKorKod = (String)p.Element("kom_kor_kod");
                item.KomKorNaz = (String)p.Element("kom_kor_naz");
                item.KomNaz = (String)p.Element("kom_naz");
                if ((String)p.Element("kor") == "T")
                    item.Kor = true;
                else
                    item.Kor = false;

                if (getWz)
                {
                    item.EidWz = (String)p.Element("eid_wz");
                    item.NrWz = (String)p.Element("nr_wz");
                }

                var barcodes = p.Element("kre");
                // For example, kre text "123, 456" yields "123" and "456"; consecutive commas
                // leave empty strings in the sequence.
                if (barcodes != null && !String.IsNullOrWhiteSpace(barcodes.Value))
                    item.Barcodes = barcodes.Value.Split(',').Select(i => i.Trim());
                
                l.Add(item);
            }
			return l;
		}
    }
}
