/*
 * Turns an XML web-service reply into order headers and order lines, and defines related ERP order
 * records as plain data objects. DokZa.SerializeWebserviceResult reads each n child of the root
 * into a header, copying text fields, converting non-blank dates and computing differences between
 * paired amounts; PDokZa.SerializeWebserviceResult reads each p child into an order line and works
 * out VAT. Both parse methods are instance methods that ignore the instance they are called on and
 * build fresh objects. ERPEzampItem reports every property assignment through BaseEntity, and
 * PDokZa and ERPEzamkh compute some values each time they are read.
 */
using PririRix.Utils;
using System;
using SyroZa.Entities.PremiaCash;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace SyroZa.Entities.Orders
{
    /// <summary>
    /// One order header. Each DateTime sits beside the raw string it was read from, and the
    /// DateTime keeps its default value when that string was missing or blank.
    /// </summary>
    public class DokZa
    {
        public string Id { get; set; }
        /// <summary>
        /// Kept as the raw ile_poz text; nothing converts it to a number.
        /// </summary>
        public string IlePoz { get; set; } 
        public string Nr { get; set; }
        public string MagFirKod { get; set; }
        public string FirKod { get; set; }
        public string MagKod { get; set; }
        /// <summary>
        /// Filled from the kh_kod element, while Kh_kod_odb below comes from kh_kod_2.
        /// </summary>
        public string Kh_kod_pla { get; set; }
        public string Kh_kod_odb { get; set; }

        public DateTime DatSort { get; set; }
        public string DatSortString { get; set; }

        public DateTime DatW { get; set; }
        public string DatWString { get; set; }

        public DateTime DatPl { get; set; }
        public string DatPlString { get; set; }

        public DateTime DatR { get; set; }
        public string DatRString { get; set; }

        public DateTime DatP { get; set; }
        public string DatPString { get; set; }

        public DateTime DatD { get; set; }
        public string DatDString { get; set; }
        /// <summary>
        /// Set by the parser from DatPString only, and not recomputed if DatP or DatPString change
        /// later.
        /// </summary>
        public bool Potwierdzone { get; set; }

        public decimal War_Det { get; set; }
        public decimal War_DetB { get; set; }
        /// <summary>
        /// The parser sets this to War_DetB minus War_Det only when both source elements exist;
        /// like WarV it is stored, so later edits to the operands don't update it.
        /// </summary>
        public decimal War_DetV { get; set; }

        public decimal War { get; set; }
        public decimal WarB { get; set; }
        /// <summary>
        /// WarB minus War, e.g. WarB 123.00 and War 100.00 give 23.00; stays 0 when either element
        /// is missing.
        /// </summary>
        public decimal WarV { get; set; }

        public string WalKod { get; set; }
        public string StaZ { get; set; }
        public string RodDKod { get; set; }
        public string SpoPlKod { get; set; }
        public string RodTrKod { get; set; }
        public string TrsKod { get; set; }

        /// <summary>
        /// Info on route.
        /// </summary>
        public RouteInfo TrasaInfo { get; set; }

        public string OsoKod { get; set; }
        public string Asy { get; set; }
        public string NrZew { get; set; }
        public string NrFv { get; set; }
        public string Internet { get; set; }

        /// <summary>
        /// Komentarz do dokumentu.
        /// </summary>
        public string Kom { get; set; }

        /// <summary>
        /// Order WZ number.
        /// </summary>
        public string NrWz { get; set; }

        /// <summary>
        /// Parses the reply's n elements in document order into new DokZa objects, leaving the
        /// current instance untouched. Malformed XML makes XDocument.Parse throw, and a root with
        /// no n children gives an empty collection. The Obsolete attribute makes every call site
        /// compile with a warning, but the method still runs.
        /// </summary>
        [Obsolete]
        public ObservableCollection<DokZa> SerializeWebserviceResult(string dalResult)
        {
            var bindingList = new ObservableCollection<DokZa>();

            XDocument doc = XDocument.Parse(dalResult);
            // Elements("n") matches only direct children of the root with that unqualified name;
            // deeper or namespaced n elements are not read.
            var nElements = doc.Root.Elements("n");
            foreach (var nElement in nElements)
            {
                var tmp = new DokZa();

                // The string cast on XElement yields null for a missing element instead of
                // throwing, so absent text fields simply stay null.
                tmp.DatSortString = (string)nElement.Element("dat_sort");
                tmp.DatWString = (string)nElement.Element("dat_w");
                tmp.DatPlString = (string)nElement.Element("dat_pl");
                tmp.DatRString = (string)nElement.Element("dat_r");
                tmp.DatPString = (string)nElement.Element("dat_p");
                tmp.DatDString = (string)nElement.Element("dat_d");
                tmp.Id = (string)nElement.Element("id");
                tmp.IlePoz = (string)nElement.Element("ile_poz");
                tmp.Nr = (string)nElement.Element("nr");
                tmp.MagFirKod = (string)nElement.Element("mag_fir_kod");
                tmp.MagKod = (string)nElement.Element("mag_kod");
                tmp.FirKod = (string)nElement.Element("fir_kod");
                tmp.Kh_kod_odb = (string)nElement.Element("kh_kod_2");
                tmp.Kh_kod_pla = (string)nElement.Element("kh_kod");
                tmp.WalKod = (string)nElement.Element("wal_kod");
                tmp.StaZ = (string)nElement.Element("sta_z");
                tmp.RodDKod = (string)nElement.Element("rod_d_kod");
                tmp.SpoPlKod = (string)nElement.Element("spo_pl_kod");
                tmp.RodTrKod = (string)nElement.Element("rod_tr_kod");
                tmp.TrsKod = (string)nElement.Element("trs_kod");
                tmp.OsoKod = (string)nElement.Element("oso_kod");
                tmp.Asy = (string)nElement.Element("asy");
                tmp.NrZew = (string)nElement.Element("nr_zew");
                tmp.Internet = (string)nElement.Element("internet");

                // Only non-blank strings reach Helpers.GetDateTime; a missing or whitespace-only
                // date leaves the DateTime at its default.
                if (!string.IsNullOrWhiteSpace(tmp.DatSortString))
                {
                    tmp.DatSort = Helpers.GetDateTime(tmp.DatSortString);
                }
                if (!string.IsNullOrWhiteSpace(tmp.DatWString))
                {
                    tmp.DatW = Helpers.GetDateTime(tmp.DatWString);
                }
                if (!string.IsNullOrWhiteSpace(tmp.DatPlString))
                {
                    tmp.DatPl = Helpers.GetDateTime(tmp.DatPlString);
                }
                if (!string.IsNullOrWhiteSpace(tmp.DatRString))
                {
                    tmp.DatR = Helpers.GetDateTime(tmp.DatRString);
                }
                // Potwierdzone follows dat_p alone: true with a non-blank dat_p, false otherwise,
                // whatever the other dates hold.
                if (!string.IsNullOrWhiteSpace(tmp.DatPString))
                {
                    tmp.DatP = Helpers.GetDateTime(tmp.DatPString);
                    tmp.Potwierdzone = true;
                }
                else
                {
                    tmp.Potwierdzone = false;
                }
                if (!string.IsNullOrWhiteSpace(tmp.DatDString))
                {
                    tmp.DatD = Helpers.GetDateTime(tmp.DatDString);
                }

                // The decimal cast throws ArgumentNullException for a missing element, hence each
                // null check. The content must be in culture-invariant XML number form, such as
                // 12.50; a value like 12,50 makes the cast throw FormatException.
                if (nElement.Element("war") != null)
                {
                    tmp.War = (decimal)nElement.Element("war");
                }
                if (nElement.Element("war_b") != null)
                {
                    tmp.WarB = (decimal)nElement.Element("war_b");
                }
                if (nElement.Element("war_det") != null)
                {
                    tmp.War_Det = (decimal)nElement.Element("war_det");
                }
                if (nElement.Element("war_det_b") != null)
                {
                    tmp.War_DetB = (decimal)nElement.Element("war_det_b");
                }

                // Both elements are required, so with only war present WarV stays 0 instead of
                // becoming minus War.
                if (nElement.Element("war") != null && nElement.Element("war_b") != null)
                {
                    tmp.WarV = tmp.WarB - tmp.War;
                }
                if (nElement.Element("war_det") != null && nElement.Element("war_det_b") != null)
                {
                    tmp.War_DetV = tmp.War_DetB - tmp.War_Det;
                }

                if (nElement.Element("kom") != null)
                {
                    tmp.Kom = (string)nElement.Element("kom");
                }
                if (nElement.Element("nr_wz") != null)
                {
                    tmp.NrWz = (string)nElement.Element("nr_wz");
                }
                if (nElement.Element("nr_fv") != null)
                {
                    tmp.NrFv = (string)nElement.Element("nr_fv");
                }

                if (nElement.Element("route_id") != null)
                {
                    // Reparsing the serialized route_id element gives a separate XElement, from
                    // which the name, description, day and the three times are read.
                    var route_id = XElement.Parse(nElement.Element("route_id").ToString());
                    var trasaInfo = new RouteInfo();

                    trasaInfo.Name = (string)route_id.Element("name");
                    trasaInfo.Description = (string)route_id.Element("description");
                    trasaInfo.Day = (string)route_id.Element("day");

                    // The times are trimmed before conversion; an element that is present but
                    // empty still reaches Helpers.GetDateTime as an empty string.
                    if (route_id.Element("until") != null)
                    {
                        trasaInfo.Until = Helpers.GetDateTime(((string)route_id.Element("until")).Trim());
                    }
                    if (route_id.Element("ready") != null)
                    {
                        trasaInfo.Ready = Helpers.GetDateTime(((string)route_id.Element("ready")).Trim());
                    }
                    if (route_id.Element("departure") != null)
                    {
                        trasaInfo.Departure = Helpers.GetDateTime(((string)route_id.Element("departure")).Trim());
                    }

                    // TrasaInfo stays null when there is no route_id element, so readers must
                    // check it before use.
                    tmp.TrasaInfo = trasaInfo;
                }

                bindingList.Add(tmp);
            }

            return bindingList;

        }
    }

    public class ERPEzamkh
    {
        public string FirKod { get; set; }
        public string WalKod { get; set; }
        public string SpoPlKod { get; set; }
        public string RodDKod { get; set; }
        public string RodTrKod { get; set; }
        public string Asy { get; set; }
        public string StaPl { get; set; }
        /// <summary>
        /// DefaultValue(0) is metadata for serializers and designers and does not assign anything;
        /// these decimals start at 0 anyway.
        /// </summary>
        [DefaultValue(0)]
        public decimal Lim_owk { get; set; }
        [DefaultValue(0)]
        public decimal Lim_owk2 { get; set; }
        public string Lim_dod { get; set; }
        [DefaultValue(0)]
        public decimal Wart_zam { get; set; }
        [DefaultValue(0)]
        public decimal Limit { get; set; }
        [DefaultValue(0)]
        public int Ile_dtp { get; set; }
        public decimal IcPremiaCash { get; set; }

        /// <summary>
        /// Computed on every read as Limit minus Wart_zam, e.g. 1000 - 250 = 750; it is never
        /// stored and turns negative when Wart_zam exceeds Limit.
        /// </summary>
        public decimal Pozostalo { get { return Limit - Wart_zam; } }
    }

    public class ERPEzamn
    {
        public string KhKod { get; set; }
        public string FirKod { get; set; }
        public string RodDKod { get; set; }
        public string SpoPlKod { get; set; }
        public string RodTrKod { get; set; }
        public string DataR { get; set; }
        public string SpoRez { get; set; }
        public string Id { get; set; }
        public string Nr_brisatia { get; set; }
        public string NrErp { get; set; }
        public string Asy { get; set; }
        public string Kom_erp { get; set; }
    }

    /// <summary>
    /// Each setter stores the value and then calls BaseEntity.OnPropertyChanged with the property
    /// name as a literal string, on every assignment, even when the value is unchanged. Renaming a
    /// property means updating that string too.
    /// </summary>
    public class ERPEzampItem : BaseEntity
    {
        private string towKod;
        public string TowKod { get { return towKod; } set { towKod = value; OnPropertyChanged("TowKod"); } }
        private string indeks;
        public string Indeks { get { return indeks; } set { indeks = value; OnPropertyChanged("Indeks"); } }
        private string nazwa;
        public string Nazwa { get { return nazwa; } set { nazwa = value; OnPropertyChanged("Nazwa"); } }
        private string quantity;
        public string Quantity { get { return quantity; } set { quantity = value; OnPropertyChanged("Quantity"); } }
        private string approvedQuantity;
        public string ApprovedQuantity { get { return approvedQuantity; } set { approvedQuantity = value; OnPropertyChanged("ApprovedQuantity"); } }
        private string approvedQuantityLogisticCenter;
        public string ApprovedQuantityLogisticCenter { get { return approvedQuantityLogisticCenter; } set { approvedQuantityLogisticCenter = value; OnPropertyChanged("ApprovedQuantityLogisticCenter"); } }
        private decimal cartPrice;
        public decimal CartPrice { get { return cartPrice; } set { cartPrice = value; OnPropertyChanged("CartPrice"); } }
        private decimal onlinePriceHN;
        public decimal OnlinePriceHN { get { return onlinePriceHN; } set { onlinePriceHN = value; OnPropertyChanged("OnlinePriceHN"); } }
    }

    /// <summary>
    /// One order line. VatDetV and CenDetB are recomputed from CenDet and VatPercent on each read,
    /// while Vat and CenSB are stored values set only by the parser.
    /// </summary>
    public class PDokZa
    {
        public string Lp { get; set; }
        public string KodP { get; set; }
        public string TowKod { get; set; }
        public string Ile { get; set; }
        public decimal Cen { get; set; }
        public decimal CenS { get; set; }
        public decimal CenSB { get; set; }
        public decimal CenDet { get; set; }
        public decimal CenDetB { get { return CenDet + VatDetV; } }

        /// <summary>
        /// CenDet times VatPercent over 100, unrounded: CenDet 10.00 at 23 percent gives 2.3, so
        /// CenDetB is 12.30.
        /// </summary>
        public decimal VatDetV
        {
            get
            {
                return CenDet * (decimal)VatPercent / 100;
            }
        }

        /// <summary>
        /// Vat percent.
        /// </summary>
        public int VatPercent { get; set; }

        /// <summary>
        /// Vat value.
        /// </summary>
        public decimal Vat { get; set; }

        /// <summary>
        /// Like Ile, these quantities stay as the raw XML strings; nothing here converts or checks
        /// them.
        /// </summary>
        public string IleR { get; set; }
        public string IleD { get; set; }
        public string Internet { get; set; }
        public string IleDod { get; set; }
        public string IleFak { get; set; }

        public decimal Rab { get; set; }

        /// <summary>
        /// Cena z cennika, margines jest z przodu.
        /// </summary>
        public decimal CenaC { get; set; }

        /// <summary>
        /// Stays default(DateTime) when the date_time element is absent.
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Item name.
        /// </summary>
        public string Naz { get; set; }

        public string SearchIndex { get; set; }

        /// <summary>
        /// Same pattern as the DokZa parser but over the root's p elements. It returns a List typed
        /// as IEnumerable and does not use the instance it is called on.
        /// </summary>
        [Obsolete]
        public IEnumerable<PDokZa> SerializeWebserviceResult(string dalResult)
        {
            var retList = new List<PDokZa>();
            var doc = XDocument.Parse(dalResult);
            var nElements = doc.Root.Elements("p");

            foreach (var nElement in nElements)
            {
                // date_time is read first and converted last. Only a missing element is skipped,
                // so an empty date_time still goes to Helpers.GetDateTime, unlike the blank checks
                // in the DokZa parser.
                var dateTime = (string)nElement.Element("date_time");
                var tmp = new PDokZa();
                tmp.Lp = (string)nElement.Element("lp");
                tmp.KodP = (string)nElement.Element("kod_p");
                tmp.TowKod = (string)nElement.Element("tow_kod");
                tmp.Ile = (string)nElement.Element("ile");
                tmp.IleR = (string)nElement.Element("ile_r");
                // Takes whatever Helpers.RemoveNonAphanumerics returns for KodP just after KodP is
                // set; a later change to KodP does not update SearchIndex.
                tmp.SearchIndex = Helpers.RemoveNonAphanumerics(tmp.KodP);

                if (nElement.Element("cenadet") != null)
                {
                    tmp.CenDet = (decimal)nElement.Element("cenadet");
                }
                if (nElement.Element("cen") != null)
                {
                    tmp.Cen = (decimal)nElement.Element("cen");
                }
                if (nElement.Element("cen_s") != null)
                {
                    tmp.CenS = (decimal)nElement.Element("cen_s");
                }

                // A missing vat gives VatPercent 0 through the nullable cast. A vat holding a
                // fraction such as 23.5 makes the int? cast throw FormatException, although the
                // decimal cast below would accept it.
                tmp.VatPercent = (int?)nElement.Element("vat") ?? 0;

                // CenS must already be set, because Vat is computed from it. For example, CenS
                // 19.99 at vat 23 gives 4.5977, which Math.Round's default round-half-to-even rule
                // makes 4.60, so CenSB is 24.59. Without a vat element, Vat and CenSB stay 0.
                if (nElement.Element("vat") != null)
                {
                    decimal vat_proc = (decimal)nElement.Element("vat") / 100;
                    tmp.Vat = Math.Round(tmp.CenS * vat_proc, 2);
                    tmp.CenSB = tmp.CenS + tmp.Vat;
                }

                if (nElement.Element("naz") != null)
                {
                    tmp.Naz = (string)nElement.Element("naz");
                }
                if (nElement.Element("ile_d") != null)
                {
                    tmp.IleD = (string)nElement.Element("ile_d");
                }
                if (nElement.Element("internet") != null)
                {
                    tmp.Internet = (string)nElement.Element("internet");
                }
                if (nElement.Element("ile_dod") != null)
                {
                    tmp.IleDod = (string)nElement.Element("ile_dod");
                }
                if (nElement.Element("ile_fak") != null)
                {
                    tmp.IleFak = (string)nElement.Element("ile_fak");
                }
                if (nElement.Element("rab") != null)
                {
                    tmp.Rab = (decimal)nElement.Element("rab");
                }
                if (nElement.Element("cena_c") != null)
                {
                    tmp.CenaC = (decimal)nElement.Element("cena_c");
                }

                if (dateTime != null)
                {
                    tmp.DateTime = Helpers.GetDateTime(dateTime);
                }

                retList.Add(tmp);
            }
            return retList;
        }
    }
}
