/*
 * Turns an XML reply into KhInfo objects, one per khinfo element under the root, each holding a
 * party's codes, names, addresses, contact person, currencies, routes, branch lists and flags.
 * SerializeWebserviceResult copies plain elements directly, splits delimited lists, extracts an
 * e-mail address with a regular expression and gathers currency codes by element-name prefix. It
 * also groups the route_id children into RouteInfo records. HideDetalPrices, ICPCNotVisible and
 * DataExportPermission become true only on the exact text "T". SerializeSingleWebserviceResult
 * returns the first object or null, and the parse reads nothing from the instance it is called on.
 */
namespace SyroZa.Entities.ERP
{
    using Fleet;
    using SyroZa.Entities.Orders;
    using PririRix.Utils;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Xml.Linq;

    public class KhInfo
    {
        /// <summary>
        /// Only KhFilie starts as an empty list. KhFilieDESC, RouteList and AdrInt stay null when
        /// the reply lacks their elements, while the parse always creates CurrencyList.
        /// </summary>
        public KhInfo()
        {
            KhFilie = new List<string>();
        }

        public string KhKod { get; set; }

        public string KhPla { get; set; }

        public string FirKod { get; set; }
        public string FirKodNazS { get; set; }

        public string KrjKod { get; set; }

        public string StaPl { get; set; }

        public string Naz { get; set; }

        public string NazS { get; set; }

        public string Nip { get; set; }

        public string AdrK { get; set; }

        public string AdrM { get; set; }

        public string Adr { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string AdrInt { get; set; }

        public string KorAdrK { get; set; }

        public string KorAdrM { get; set; }

        public string KorAdr { get; set; }

        public string SpName { get; set; }

        public string SpPhone { get; set; }

        public string SpEmail { get; set; }

        public decimal IcPremiaCash { get; set; }

        public bool HideDetalPrices { get; set; } = false;

        public ObservableCollection<string> CurrencyList { get; set; }

        public ObservableCollection<RouteInfo> RouteList { get; set; }

        public string UserCardNumber { get; set; }

        public FleetUser FleetUser { get; set; }

        public string Subkonto { get; set; }

        public List<string> KhFilie { get; set; }
        
        public List<string> KhFilieDESC { get; set; }

        /// <summary>
        /// Codes of the bezzwrot element, split on ","; null when the reply has none.
        /// </summary>
        public List<string> BZlist { get; set; }
        
        public string DefaultCurrency { get; set; }

        public string MIUrl { get; set; }

        public bool ICPCNotVisible { get; set; }

        public bool DataExportPermission { get; set; }

        public bool LaximoPermission { get; set; }

        public string HqKod { get; set; }
        
        /// <summary>
        /// Malformed XML throws from XDocument.Parse; a root without khinfo children gives an empty
        /// list.
        /// </summary>
        public IEnumerable<KhInfo> SerializeWebserviceResult(string webserviceResult)
        {
            List<KhInfo> result = new List<KhInfo>();

            XDocument doc = XDocument.Parse(webserviceResult);

            foreach (XElement item in doc.Root.Elements("khinfo"))
            {
                var newKhInfo = new KhInfo();
                newKhInfo.KhKod = (string)item.Element("kh_kod");
                // KhPla falls back to kh_kod only when kh_pla is absent; an empty kh_pla is kept
                // as empty.
                if (item.Element("kh_pla") != null)
                {
                    newKhInfo.KhPla = (string)item.Element("kh_pla");
                }
                else
                {
                    newKhInfo.KhPla = (string)item.Element("kh_kod");
                }
                newKhInfo.FirKod = (string)item.Element("fir_kod");
                newKhInfo.FirKodNazS = (string)item.Element("fir_kod_naz_s");
                newKhInfo.KrjKod = (string)item.Element("krj_kod");
                newKhInfo.StaPl = (string)item.Element("sta_pl");
                newKhInfo.Naz = (string)item.Element("naz");
                newKhInfo.NazS = (string)item.Element("naz_s");
                newKhInfo.Nip = (string)item.Element("nip");
                newKhInfo.AdrK = (string)item.Element("adr_k");
                newKhInfo.AdrM = (string)item.Element("adr_m");
                newKhInfo.Adr = (string)item.Element("adr");
                newKhInfo.Tel = (string)item.Element("tel");
                newKhInfo.Fax = (string)item.Element("fax");
                newKhInfo.KorAdr = (string)item.Element("kor_adr");
                newKhInfo.KorAdrK = (string)item.Element("kor_adr_k");
                newKhInfo.KorAdrM = (string)item.Element("kor_adr_m");

                newKhInfo.SpName = (string)item.Element("sp_name");
                newKhInfo.SpPhone = (string)item.Element("sp_phone");
                newKhInfo.SpEmail = (string)item.Element("sp_email");

                // FleetUser receives the whole flota_kh_typ element as XML text, tags included, or
                // null when it is absent; either way a FleetUser object is created.
                newKhInfo.FleetUser = new FleetUser(item.Element("flota_kh_typ") != null ? item.Element("flota_kh_typ").ToString() : null);
                newKhInfo.Subkonto = item.OptionalElementOrDefault<string>("subkonto", string.Empty);

                #region Filie

                if (item.Element("filie_kh") != null)
                {
                    string filie = item.RequiredElement<string>("filie_kh");
                    // Branch codes are separated by semicolons and empty entries are dropped, so
                    // "A;;B;" yields A and B. KhFilieDESC is split the same way and is not checked
                    // to match KhFilie in length or order.
                    newKhInfo.KhFilie = new List<string>(filie.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                }
                
                if (item.Element("filie_kh_desc") != null)
                {
                    string filieDESC = item.RequiredElement<string>("filie_kh_desc");
                    newKhInfo.KhFilieDESC = new List<string>(filieDESC.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                }

                if (item.Element("bezzwrot") != null)
                {
                    newKhInfo.BZlist = new List<string>(item.RequiredElement<string>("bezzwrot").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                }

                #endregion

                #region Adres uzytkownika 

                if (item.Element("adr_int") != null)
                {
                    // Keeps only the first e-mail-shaped substring: dot-separated runs of word
                    // characters, plus and minus, then an @, then a domain ending in a dot and two
                    // to four ASCII letters. Surrounding text is discarded, and with no match
                    // AdrInt stays null.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[\w+-]+(?:\.[\w+-]+)*@[\w+-]+(?:\.[\w+-]+)*(?:\.[a-zA-Z]{2,4})");
                    var match = regex.Match((string)item.Element("adr_int"));
                    if (match.Success)
                    {
                        newKhInfo.AdrInt = match.Value;
                    }
                }

                #endregion

                newKhInfo.CurrencyList = new ObservableCollection<string>();
                // Every child whose name starts with wal_kod is added in document order, which
                // also catches wal_kod_default. For example, children wal_kod, wal_kod_x and
                // wal_kod_default give three entries. The length check keeps Substring from
                // throwing on names shorter than seven characters.
                foreach (XElement kod in item.Elements())
                {
                    string name = kod.Name.ToString();
                    if (name.Length >= 7)
                    {
                        if (name.Substring(0, 7) == "wal_kod")
                        {
                            newKhInfo.CurrencyList.Add(kod.Value);
                        }
                    }
                }

                if (item.Element("icpremia_cash") != null)
                {
                    // The decimal conversion follows XML number rules, so a comma separator
                    // throws; without the element the amount stays 0.
                    newKhInfo.IcPremiaCash = (decimal)item.Element("icpremia_cash");
                }

                if (item.Element("wal_kod_default") != null)
                {
                    newKhInfo.DefaultCurrency = (string)item.Element("wal_kod_default");
                }

                if (item.Element("route_id") != null)
                {
                    ObservableCollection<RouteInfo> routes = new ObservableCollection<RouteInfo>();
                    // The route_id children are read as a flat sequence: each ic_route_id starts a
                    // new RouteInfo, and the departure and description after it fill the most
                    // recent one. For example, ic_route_id, departure, description, ic_route_id
                    // gives two routes, the second without departure or description. A departure
                    // or description before any ic_route_id makes Last throw, and other child
                    // names are ignored.
                    XDocument routeInfo = XDocument.Parse(item.Element("route_id").ToString());

                    foreach (var route in routeInfo.Root.Elements())
                    {
                        if (route.Name == "ic_route_id")
                        {
                            RouteInfo r = new RouteInfo();
                            r.IcRouteId = route.Value;
                            routes.Add(r);
                        }
                        else if (route.Name == "departure")
                        {
                            routes.Last().Departure = Helpers.GetDateTime(route.Value);
                        }
                        else if (route.Name == "description")
                        {
                            routes.Last().Description = route.Value;
                        }
                    }

                    newKhInfo.RouteList = routes;
                }

                #region ukryj ceny detaliczne w PDA B2B
                // ukryj ceny detaliczne w PDA B2B
                newKhInfo.HideDetalPrices = false;
                // Only the exact text "T" sets the flag; "t", "Y" or an empty element leave it
                // false. ICPCNotVisible and DataExportPermission below follow the same rule.
                if (item.Element("hide_retail_price") != null)
                {
                    if ((string)item.Element("hide_retail_price") == "T")
                    {
                        newKhInfo.HideDetalPrices = true;
                    }
                }
                #endregion

                #region adres do modułu intergracji dla klienta
                if (item.Element("mi_url") != null)
                {
                    newKhInfo.MIUrl = (string)item.Element("mi_url");
                }

                #endregion

                #region ukryj kategorię ICP-C
                newKhInfo.ICPCNotVisible = false;
                if (item.Element("icpc_not_visible") != null)
                {
                    if ((string)item.Element("icpc_not_visible") == "T")
                    {
                        newKhInfo.ICPCNotVisible = true;
                    }
                }
                #endregion

                newKhInfo.DataExportPermission = false;
                if (item.Element("data_export_permission") != null)
                {
                    if ((string)item.Element("data_export_permission") == "T")
                    {
                        newKhInfo.DataExportPermission = true;
                    }                    
                }

                newKhInfo.LaximoPermission = true;
                if (item.Element("laximo_permission") != null)
                {
                    if ((string)item.Element("laximo_permission") == "T")
                    {
                        newKhInfo.LaximoPermission = true;
                    }
                }

                if (item.Element("hq_kod") != null)
                {
                    newKhInfo.HqKod = (string)item.Element("hq_kod");
                }

                result.Add(newKhInfo);
            }

            return result;
        }

        public KhInfo SerializeSingleWebserviceResult(string webserviceResult)
        {
            // Unlike the ERPDokSp counterpart, an empty reply gives null instead of an exception;
            // any further khinfo elements are parsed and then discarded.
            return this.SerializeWebserviceResult(webserviceResult).FirstOrDefault();
        }
    }
}
