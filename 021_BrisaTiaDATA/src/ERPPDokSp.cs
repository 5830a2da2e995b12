/*
 * Turns XML text into a collection of document line items, each a plain property bag with no
 * change notification. SerializePDokSpResult parses the text and builds one ERPPDokSp for each
 * direct child of the root named p. It copies child element values into that item's properties and
 * derives SearchIndex, Evat and Ecenabr from values read earlier in the same pass, so those
 * derivations must stay after the reads they depend on. The method reads no state of the instance
 * it is called on and only returns a new collection.
 */
using PririRix.Utils;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace BrisaTia.DATA
{
    public class ERPPDokSp
    {
        private string eindeks;
        private string enazwa;
        private string enazHex;
        private string elangnaz;
        private string eopis;
        private string elp;
        private string adn;
        private string add;
        private string etowKod;
        /// <summary>
        /// Holds the tax amount the parser computes from Ecenaspr and EvatPercent; the evat element
        /// itself goes into EvatPercent, not here.
        /// </summary>
        private decimal evat;
        private decimal evatPercent;
        /// <summary>
        /// Kept as the raw element text, with no numeric parsing or validation.
        /// </summary>
        private string eilosc;
        private decimal ecenaspr;
        /// <summary>
        /// Set only by the parser, as Ecenaspr plus Evat; changing Ecenaspr or EvatPercent
        /// afterwards does not update it.
        /// </summary>
        private decimal ecenabr;
        private string ecenazak;
        private string ecenawal;
        private decimal ecenadet;
        private string esww;
        private string komKod;
        private string komNaz;
        private string komKorKod;
        private string komKorNaz;
        private bool kor;
        private string id;
        private string searchIndex;
        private string eidWz;
        private string nrWz;

        public string Eindeks
        {
            get { return eindeks; }
            set { eindeks = value; }
        }
        public string Enazwa
        {
            get { return enazwa; }
            set { enazwa = value; }
        }
        public string EnazHex
        {
            get { return enazHex; }
            set { enazHex = value; }
        }
        public string Elangnaz
        {
            get { return elangnaz; }
            set { elangnaz = value; }
        }
        public string Eopis
        {
            get { return eopis; }
            set { eopis = value; }
        }
        public string Elp
        {
            get { return elp; }
            set { elp = value; }
        }
        public string Adn
        {
            get { return adn; }
            set { adn = value; }
        }
        public string Add
        {
            get { return add; }
            set { add = value; }
        }
        public string EtowKod
        {
            get { return etowKod; }
            set { etowKod = value; }
        }
        public decimal Evat
        {
            get { return evat; }
            set { evat = value; }
        }
        public decimal EvatPercent
        {
            get { return evatPercent; }
            set { evatPercent = value; }
        }
        public string Eilosc
        {
            get { return eilosc; }
            set { eilosc = value; }
        }
        public decimal Ecenaspr
        {
            get { return ecenaspr; }
            set { ecenaspr = value; }
        }
        public decimal Ecenabr
        {
            get { return ecenabr; }
            set { ecenabr = value; }
        }
        public string Ecenazak
        {
            get { return ecenazak; }
            set { ecenazak = value; }
        }
        public string Ecenawal
        {
            get { return ecenawal; }
            set { ecenawal = value; }
        }
        public decimal Ecenadet
        {
            get { return ecenadet; }
            set { ecenadet = value; }
        }
        public string Esww
        {
            get { return esww; }
            set { esww = value; }
        }
        public string KomKod
        {
            get { return komKod; }
            set { komKod = value; }
        }
        public string KomNaz
        {
            get { return komNaz; }
            set { komNaz = value; }
        }
        public string KomKorKod
        {
            get { return komKorKod; }
            set { komKorKod = value; }
        }
        public string KomKorNaz
        {
            get { return komKorNaz; }
            set { komKorNaz = value; }
        }
        public bool Kor
        {
            get { return kor; }
            set { kor = value; }
        }
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string SearchIndex
        {
            get { return searchIndex; }
            set { searchIndex = value; }
        }
        public string EidWz
        {
            get { return eidWz; }
            set { eidWz = value; }
        }
        public string NrWz
        {
            get { return nrWz; }
            set { nrWz = value; }
        }

        /// <summary>
        /// XDocument.Parse throws XmlException on malformed text, and a root without p children
        /// gives an empty collection. getWz decides whether eid_wz and nr_wz are read; when it is
        /// false, EidWz and NrWz stay null.
        /// </summary>
        public ObservableCollection<ERPPDokSp> SerializePDokSpResult(string pDokSpResult, bool getWz = false)
        {
            ObservableCollection<ERPPDokSp> ERPPDokSpCollection = new ObservableCollection<ERPPDokSp>();
            XDocument receivedDoc = XDocument.Parse(pDokSpResult);

            foreach (var xPDokSp in receivedDoc.Root.Elements("p"))
            {
                ERPPDokSp doc = new ERPPDokSp();
                // Decimal elements are guarded because casting a missing XElement to decimal
                // throws ArgumentNullException, so an absent ecenaspr leaves 0. The decimal cast
                // parses through XmlConvert, so 12.50 is accepted and 12,50 throws
                // FormatException. String elements need no guard, since a string cast of a missing
                // element gives null.
                if (xPDokSp.Element("add") != null)
                    doc.Add = (string)xPDokSp.Element("add");
                if (xPDokSp.Element("adn") != null)
                    doc.Adn = (string)xPDokSp.Element("adn");
                if (xPDokSp.Element("ecenaspr") != null)
                    doc.Ecenaspr = (decimal)xPDokSp.Element("ecenaspr");
                if (xPDokSp.Element("ecenawal") != null)
                    doc.Ecenawal = (string)xPDokSp.Element("ecenawal");
                if (xPDokSp.Element("ecenazak") != null)
                    doc.Ecenazak = (string)xPDokSp.Element("ecenazak");
                // The source element is named cenadet, not ecenadet.
                if (xPDokSp.Element("cenadet") != null)
                    doc.Ecenadet = (decimal)xPDokSp.Element("cenadet");

                doc.Eilosc = (string)xPDokSp.Element("eilosc");
                doc.Eindeks = (string)xPDokSp.Element("eindeks");
                doc.Elp = (string)xPDokSp.Element("elp");
                doc.EnazHex = (string)xPDokSp.Element("enaz_hex");
                doc.Enazwa = (string)xPDokSp.Element("enazwa");
                doc.Eopis = (string)xPDokSp.Element("eopis");
                // Must run after Eindeks is assigned, because SearchIndex is derived from it; a
                // missing eindeks element passes null to Helpers.RemoveNonAphanumerics.
                doc.SearchIndex = Helpers.RemoveNonAphanumerics(doc.Eindeks);

                if (xPDokSp.Element("esww") != null)
                    doc.Esww = (string)xPDokSp.Element("esww");
                if (xPDokSp.Element("elangnaz") != null)
                    doc.Elangnaz = (string)xPDokSp.Element("elangnaz");

                doc.EtowKod = (string)xPDokSp.Element("etow_kod");

                if (xPDokSp.Element("evat") != null)
                {
                    doc.EvatPercent = (decimal)xPDokSp.Element("evat");
                }
                // The tax amount is not rounded: with Ecenaspr 10.05 and evat 23, Evat is 2.3115
                // and Ecenabr is 12.3615. Without an evat element, EvatPercent stays 0, so Evat is
                // 0 and Ecenabr equals Ecenaspr.
                doc.Evat = (doc.Ecenaspr * doc.EvatPercent) / 100;
                doc.Ecenabr = doc.Ecenaspr + doc.Evat;

                doc.Id = (string)xPDokSp.Element("id");
                doc.KomKod = (string)xPDokSp.Element("kom_kod");
                doc.KomKorKod = (string)xPDokSp.Element("kom_kor_kod");
                doc.KomKorNaz = (string)xPDokSp.Element("kom_kor_naz");
                doc.KomNaz = (string)xPDokSp.Element("kom_naz");

                // Only the exact text T sets Kor to true; t, TAK, an empty element or a missing
                // one all give false.
                if ((string)xPDokSp.Element("kor") == "T")
                {
                    doc.Kor = true;
                }
                else
                {
                    doc.Kor = false;
                }

                if (getWz)
                {
                    doc.EidWz = (string)xPDokSp.Element("eid_wz");
                    doc.NrWz = (string)xPDokSp.Element("nr_wz");
                }

                ERPPDokSpCollection.Add(doc);
            }

            return ERPPDokSpCollection;
        }
    }
}
