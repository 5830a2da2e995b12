/*
 * Turns an XML web-service reply into IERPKhInfo records, one per khinfo child of the root, in
 * document order. Most fields are copied as strings, with null for a missing element. A few are
 * derived: KhPla falls back to kh_kod, two delimited strings become lists, an e-mail is cut out of
 * adr_int, every child whose name starts with wal_kod feeds CurrencyList, and a flat sequence
 * under route_id is grouped into TrsInfo records. SerializeSingleWebserviceResult takes the first
 * record or null, and neither method reads state of the instance it is called on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using BrisaTia.Contracts.Data;
using SyroZa.Entities.Fleet;
using System.Text.RegularExpressions;
using PririRix.Utils;

namespace BrisaTia.DATA
{
    public class ERPKhInfo : IERPKhInfo
    {
        #region Private Members
        private string khKod;
        private string khPla;
        private string firKod;
        private string firKodNazS;
        private string krjKod;
        private string staPl;
        private string naz;
        private string nazS;
        private string nip;
        private string adrK;
        private string adrM;
        private string adr;
        private string tel;
        private string fax;
        private string adrInt;
        private string korAdrK;
        private string korAdrM;
        private string korAdr;
        private string spName;
        private string spPhone;
        private string spEmail;
        private decimal icPremiaCash;
        private ObservableCollection<string> currencyList;
        /// <summary>
        /// Unlike KhFilie and BZlist, this field and currencyList are not set in the constructor.
        /// Parsing always assigns CurrencyList but leaves RouteList null when route_id is absent.
        /// </summary>
        private ObservableCollection<ITrsInfo> routeList;
        #endregion
        #region Public Properties

        public string KhKod
        {
            get { return khKod; }
            set { khKod = value; }
        }
        public string KhPla
        {
            get { return khPla; }
            set { khPla = value; }
        }
        public string FirKod
        {
            get { return firKod; }
            set { firKod = value; }
        }
        public string FirKodNazS
        {
            get { return firKodNazS; }
            set { firKodNazS = value; }
        }
        public string KrjKod
        {
            get { return krjKod; }
            set { krjKod = value; }
        }
        public string StaPl
        {
            get { return staPl; }
            set { staPl = value; }
        }
        public string Naz
        {
            get { return naz; }
            set { naz = value; }
        }
        public string NazS
        {
            get { return nazS; }
            set { nazS = value; }
        }
        public string Nip
        {
            get { return nip; }
            set { nip = value; }
        }
        public string AdrK
        {
            get { return adrK; }
            set { adrK = value; }
        }
        public string AdrM
        {
            get { return adrM; }
            set { adrM = value; }
        }
        public string Adr
        {
            get { return adr; }
            set { adr = value; }
        }
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        public string AdrInt
        {
            get { return adrInt; }
            set { adrInt = value; }
        }
        public string KorAdrK
        {
            get { return korAdrK; }
            set { korAdrK = value; }
        }
        public string KorAdrM
        {
            get { return korAdrM; }
            set { korAdrM = value; }
        }
        public string KorAdr
        {
            get { return korAdr; }
            set { korAdr = value; }
        }
        public string SpName
        {
            get { return spName; }
            set { spName = value; }
        }
        public string SpPhone
        {
            get { return spPhone; }
            set { spPhone = value; }
        }
        public string SpEmail
        {
            get { return spEmail; }
            set { spEmail = value; }
        }
        public decimal IcPremiaCash
        {
            get { return icPremiaCash; }
            set { icPremiaCash = value; }
        }
        public ObservableCollection<string> CurrencyList
        {
            get { return currencyList; }
            set { currencyList = value; }
        }
        public ObservableCollection<ITrsInfo> RouteList
        {
            get { return routeList; }
            set { routeList = value; }
        }
        public string UserCardNumber { get; set; }
        public FleetUser FleetUser { get; set; }

        public string UserFleetType { get; set; }
        public string Subkonto { get; set; }

        public List<string> KhFilie { get; set; }

        public List<string> BZlist { get; set;}

        #endregion
        #region Public Methods
        /// <summary>
        /// Starting both lists empty means records parsed without filie_kh or bezzwrot expose empty
        /// lists rather than null; parsing replaces a list only when its element exists.
        /// </summary>
        public ERPKhInfo()
        {
            KhFilie = new List<string>();
            BZlist = new List<string>();
        }
        public IEnumerable<IERPKhInfo> SerializeWebserviceResult(string webserviceResult)
        {
            List<IERPKhInfo> result = new List<IERPKhInfo>();
            // Malformed text throws XmlException; a root with no khinfo children gives an empty
            // list.
            XDocument xdoc = XDocument.Parse(webserviceResult);

            foreach (XElement xel in xdoc.Root.Elements("khinfo"))
            {
                ERPKhInfo erpKhInfo = new ERPKhInfo();
                erpKhInfo.KhKod = (string)xel.Element("kh_kod");
                // When kh_pla is absent, KhPla takes the kh_kod value. Writing the field directly
                // has the same effect as the property, because the setter only stores the value.
                if (xel.Element("kh_pla") != null)
                {
                    erpKhInfo.KhPla = (string)xel.Element("kh_pla");
                }
                else
                {
                    erpKhInfo.khPla = (string)xel.Element("kh_kod");
                }
                erpKhInfo.FirKod = (string)xel.Element("fir_kod");
                erpKhInfo.FirKodNazS = (string)xel.Element("fir_kod_naz_s");
                erpKhInfo.KrjKod = (string)xel.Element("krj_kod");
                erpKhInfo.StaPl = (string)xel.Element("sta_pl");
                erpKhInfo.Naz = (string)xel.Element("naz");
                erpKhInfo.NazS = (string)xel.Element("naz_s");
                erpKhInfo.Nip = (string)xel.Element("nip");
                erpKhInfo.AdrK = (string)xel.Element("adr_k");
                erpKhInfo.AdrM = (string)xel.Element("adr_m");
                erpKhInfo.Adr = (string)xel.Element("adr");
                erpKhInfo.Tel = (string)xel.Element("tel");
                erpKhInfo.Fax = (string)xel.Element("fax");
                erpKhInfo.KorAdr = (string)xel.Element("kor_adr");
                erpKhInfo.KorAdrK = (string)xel.Element("kor_adr_k");
                erpKhInfo.KorAdrM = (string)xel.Element("kor_adr_m");
                erpKhInfo.SpName = (string)xel.Element("sp_name");
                erpKhInfo.SpPhone = (string)xel.Element("sp_phone");
                erpKhInfo.SpEmail = (string)xel.Element("sp_email");
                erpKhInfo.UserFleetType = xel.OptionalElement<string>("fleet_user_type");
                // FleetUser receives the element's full XML markup from ToString, tags included,
                // not just its text, or null when flota_kh_typ is missing; a FleetUser is created
                // either way.
                erpKhInfo.FleetUser = new FleetUser(xel.Element("flota_kh_typ") != null ? xel.Element("flota_kh_typ").ToString() : null);
                erpKhInfo.Subkonto = xel.OptionalElementOrDefault<string>("subkonto", string.Empty);

                if (xel.Element("filie_kh") != null)
                {
                    string branches = xel.RequiredElement<string>("filie_kh");
                    // Splits on semicolons and drops empty pieces but does not trim: "A;;B;" gives
                    // A and B, while "A; B" gives A and " B" with a leading space.
                    erpKhInfo.KhFilie = new List<string>(branches.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                }
                if (xel.Element("bezzwrot") != null)
                {
                    string noReturns = xel.RequiredElement<string>("bezzwrot");
                    // The same rule applies with commas: "X,,Y" gives X and Y.
                    erpKhInfo.BZlist = new List<string>(noReturns.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                }
                if (xel.Element("adr_int") != null)
                {
                    // The pattern is unanchored, so only the first e-mail-like substring is kept
                    // and any surrounding text or later addresses are dropped; with no match
                    // AdrInt stays null.
                    Regex emailRegex = new Regex(@"[\w+-]+(?:\.[\w+-]+)*@[\w+-]+(?:\.[\w+-]+)*(?:\.[a-zA-Z]{2,4})");
                    Match emailMatch = emailRegex.Match((string)xel.Element("adr_int"));
                    if (emailMatch.Success)
                    {
                        erpKhInfo.AdrInt = emailMatch.Value;
                    }
                }

                erpKhInfo.CurrencyList = new ObservableCollection<string>();
                foreach (XElement child in xel.Elements())
                {
                    string elementName = child.Name.ToString();
                    // The length check keeps Substring from throwing on short names such as nip.
                    // wal_kod, wal_kod1 and wal_kod2 all match and are added in document order, so
                    // a record with none gets an empty list.
                    if (elementName.Length >= 7 && elementName.Substring(0, 7) == "wal_kod")
                    {
                        erpKhInfo.CurrencyList.Add(child.Value);
                    }
                }

                if (xel.Element("icpremia_cash") != null)
                {
                    // IcPremiaCash stays 0 when icpremia_cash is absent; present text is parsed
                    // with XmlConvert, so it needs a dot separator.
                    erpKhInfo.IcPremiaCash = (decimal)xel.Element("icpremia_cash");
                }

                if (xel.Element("route_id") != null)
                {
                    ObservableCollection<ITrsInfo> routes = new ObservableCollection<ITrsInfo>();
                    // The route_id element is re-parsed from its markup into a separate document
                    // whose root is that element, so its children can be walked in order.
                    XDocument routeDoc = XDocument.Parse(xel.Element("route_id").ToString());
                    foreach (XElement routeElement in routeDoc.Root.Elements())
                    {
                        // The children form a flat sequence: each ic_route_id starts a new
                        // TrsInfo, and the departure and description after it fill that latest
                        // one. For ic_route_id A, departure, ic_route_id B, description, the
                        // result is two routes: A with a departure and B with a description. A
                        // departure or description before any ic_route_id makes Last() throw
                        // InvalidOperationException, and children with other names are ignored.
                        if (routeElement.Name == "ic_route_id")
                        {
                            TrsInfo trsInfo = new TrsInfo();
                            trsInfo.IcRouteId = routeElement.Value;
                            routes.Add(trsInfo);
                        }
                        else if (routeElement.Name == "departure")
                        {
                            // A second departure for the same route overwrites the first one.
                            routes.Last().Departure = Helpers.GetDateTime(routeElement.Value);
                        }
                        else if (routeElement.Name == "description")
                        {
                            routes.Last().Description = routeElement.Value;
                        }
                    }
                    erpKhInfo.RouteList = routes;
                }

                result.Add(erpKhInfo);
            }
            return result;
        }
        public IERPKhInfo SerializeSingleWebserviceResult(string webserviceResult)
        {
            // FirstOrDefault gives null for a reply with no khinfo elements, where ERPFleetItem
            // throws instead; all records are still built before the first is taken.
            return SerializeWebserviceResult(webserviceResult).FirstOrDefault();
        }

        #endregion
    }
}
