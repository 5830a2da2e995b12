/*
 * Builds request XML strings that all share a DocumentElement root whose operation element names
 * the action the receiver should run. The fleet methods concatenate tags with a StringBuilder and
 * pass each text value through SecurityElement.Escape, which gives single-line XML. The payment,
 * repair-time and account methods build an XDocument instead. LINQ to XML escapes text on its own,
 * and ToString returns indented XML. Every payment builder nests the block produced by
 * GetPaymentRequestInfo, so each payment request gets a newly generated GUID. Nothing is cached
 * between calls.
 */
using System;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

using BrisaTia.Contracts;
using SyroZa.Entities.Payments;

namespace BrisaTia.DATA.Tools
{
    /// <summary>
    /// Has no fields, so each result depends only on the arguments, the current thread culture for
    /// some fleet builders, and a fresh GUID for payment builders.
    /// </summary>
    public static class InputGenerator
    {
        #region Flota

        /// <summary>
        /// Dates arrive as already formatted strings, so the caller decides their format. A null kh
        /// or date gives an empty element, because SecurityElement.Escape returns null for null and
        /// concatenation treats null as empty.
        /// </summary>
        public static string FleetZleNagLst(string kh, string datOd, string datDo, string vehicleRegistrationNo = null, bool shouldGetOnlyTiresOrders = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_nag_lst" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            // Language is read from the calling thread's UI culture and upper-cased, so a Polish
            // UI culture gives PL. The same call made on a thread with another culture produces a
            // different request.
            sb.Append(@"<lang>" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper() + "</lang>");
            sb.Append(@"<dat_od>" + SecurityElement.Escape(datOd) + "</dat_od>");
            sb.Append(@"<dat_do>" + SecurityElement.Escape(datDo) + "</dat_do>");
            // The registration filter is optional. Null, empty or whitespace-only values leave
            // nr_rej out entirely rather than sending it empty.
            if (!string.IsNullOrWhiteSpace(vehicleRegistrationNo))
            {
                sb.Append(@"<nr_rej>" + SecurityElement.Escape(vehicleRegistrationNo) + "</nr_rej>");
            }
            // The flag is encoded as T or N, not as the .NET True or False text.
            sb.Append(@"<opony>" + (shouldGetOnlyTiresOrders ? "T" : "N") + "</opony>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Lists the positions of one order. zlen is escaped as text only and is never parsed or
        /// range-checked here.
        /// </summary>
        public static string FleetZlePozLst(string kh, string zlen)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poz_lst" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"<lang>" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper() + "</lang>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Takes no arguments, so the result varies only with the thread's UI culture in the lang
        /// element.
        /// </summary>
        public static string FleetZleTypLst()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_typ_lst" + "</operation>");
            sb.Append(@"<lang>" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper() + "</lang>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Every field except nr_kp is always written, so a null argument produces an empty element
        /// rather than a missing one. Element order follows the parameter order.
        /// </summary>
        public static string FleetZleNagDod(string kraj, string kh, string vehicleRegistration,
            string fleetOrderTypeCode, string vehicleMileage, string realizationDate, string expectedFinishDate, string remarks, string nrKp = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_nag_dod" + "</operation>");
            sb.Append(@"<kraj>" + SecurityElement.Escape(kraj) + "</kraj>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<nr_rej>" + SecurityElement.Escape(vehicleRegistration) + "</nr_rej>");
            sb.Append(@"<zle_typ>" + SecurityElement.Escape(fleetOrderTypeCode) + "</zle_typ>");
            sb.Append(@"<sta_licz>" + SecurityElement.Escape(vehicleMileage) + "</sta_licz>");
            sb.Append(@"<data_r>" + SecurityElement.Escape(realizationDate) + "</data_r>");
            sb.Append(@"<data_z>" + SecurityElement.Escape(expectedFinishDate) + "</data_z>");
            sb.Append(@"<uwagi>" + SecurityElement.Escape(remarks) + "</uwagi>");
            // nr_kp uses the same optional rule as nr_rej in FleetZleNagLst, where whitespace-only
            // counts as absent.
            if (!string.IsNullOrWhiteSpace(nrKp))
            {
                sb.Append(@"<nr_kp>" + SecurityElement.Escape(nrKp) + "</nr_kp>");
            }

            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Unlike the list builders, lang comes from the caller and is escaped instead of being
        /// read from the thread culture. The quantity is sent as the caller's own text.
        /// </summary>
        public static string FleetZlePozDod(string khKod, string lang, string zlen, string typ, string nazwa, string indeks, string ilosc, string towKod, string oreRod)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poz_dod" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(khKod) + "</kh_kod>");
            sb.Append(@"<lang>" + SecurityElement.Escape(lang) + "</lang>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"<typ>" + SecurityElement.Escape(typ) + "</typ>");
            sb.Append(@"<nazwa>" + SecurityElement.Escape(nazwa) + "</nazwa>");
            sb.Append(@"<indeks>" + SecurityElement.Escape(indeks) + "</indeks>");
            sb.Append(@"<ilosc>" + SecurityElement.Escape(ilosc) + "</ilosc>");
            sb.Append(@"<tow_kod>" + SecurityElement.Escape(towKod) + "</tow_kod>");
            sb.Append(@"<ore_rod>" + SecurityElement.Escape(oreRod) + "</ore_rod>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Same shape as FleetZlePozLst but without a lang element.
        /// </summary>
        public static string FleetZleKomLst(string khKod, string zlen)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_kom_lst" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(khKod) + "</kh_kod>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// The comment text is escaped, so characters such as &lt; and &amp; in user input become
        /// entities; for example, a &amp; b is sent as a &amp;amp; b.
        /// </summary>
        public static string FleetZleKomDod(string khKod, string zlen, string commentBody)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_kom_dod" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(khKod) + "</kh_kod>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"<tresc>" + SecurityElement.Escape(commentBody) + "</tresc>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Sends only zlen and remarks, with no kh_kod or lang.
        /// </summary>
        public static string FleetZleNagAkc(string zlen, string remarks)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_nag_akc" + "</operation>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"<uwagi>" + SecurityElement.Escape(remarks) + "</uwagi>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as FleetZleNagAkc; only the operation name differs, so the two cannot be
        /// merged without keeping both names.
        /// </summary>
        public static string FleetZleNagZak(string zlen, string remarks)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_nag_zak" + "</operation>");
            sb.Append(@"<zlen>" + SecurityElement.Escape(zlen) + "</zlen>");
            sb.Append(@"<uwagi>" + SecurityElement.Escape(remarks) + "</uwagi>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Position-level operations identify the position by zlep alone.
        /// </summary>
        public static string FleetZlePozAkc(string zlep)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poz_akc" + "</operation>");
            sb.Append(@"<zlep>" + SecurityElement.Escape(zlep) + "</zlep>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Same shape as FleetZlePozAkc with a different operation name.
        /// </summary>
        public static string FleetZlePozNwy(string zlep)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poz_nwy" + "</operation>");
            sb.Append(@"<zlep>" + SecurityElement.Escape(zlep) + "</zlep>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// All three values are escaped text. The wsk and typ elements carry the newWsk and
        /// newTypTecdoc arguments.
        /// </summary>
        public static string FleetPojTypZmi(string poj, string newWsk, string newTypTecdoc)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_poj_typ_zmi" + "</operation>");
            sb.Append(@"<poj>" + SecurityElement.Escape(poj) + "</poj>");
            sb.Append(@"<wsk>" + SecurityElement.Escape(newWsk) + "</wsk>");
            sb.Append(@"<typ>" + SecurityElement.Escape(newTypTecdoc) + "</typ>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// zlen is a decimal concatenated directly. It is formatted with the current culture's
        /// separator and keeps its scale, so 1234 gives 1234 and 1234.50m gives 1234.50 under a
        /// culture using a period.
        /// </summary>
        public static string FleetZleZalLst(decimal zlen, string kh)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_zal_lst" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<zlen>" + zlen + "</zlen>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Both decimals use the custom format 0.#, which rounds to one place and drops a trailing
        /// zero. For example, 1234.00m gives 1234 and 2048.75m gives 2048.8.
        /// </summary>
        public static string FleetZleZalDod(decimal zlen, string kh, string zalNazwa, string zalOpis, string zalSciezka,
            string zalMd5, decimal zalRozmiar, string zalRodzaj, bool testmode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            // The testmode marker is written only when requested, and it comes before operation.
            // When false, no element is written at all, not an N.
            if (testmode)
            {
                sb.Append(@"<testmode>T</testmode>");
            }
            sb.Append(@"<operation>" + "fleet_zle_zal_dod" + "</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<zlen>" + zlen.ToString("0.#") + "</zlen>");
            sb.Append(@"<zal_nazwa>" + SecurityElement.Escape(zalNazwa) + "</zal_nazwa>");
            sb.Append(@"<zal_opis>" + SecurityElement.Escape(zalOpis) + "</zal_opis>");
            sb.Append(@"<zal_sciezka>" + SecurityElement.Escape(zalSciezka) + "</zal_sciezka>");
            sb.Append(@"<zal_md5>" + SecurityElement.Escape(zalMd5) + "</zal_md5>");
            sb.Append(@"<zal_rozmiar>" + zalRozmiar.ToString("0.#") + "</zal_rozmiar>");
            sb.Append(@"<zal_rodzaj>" + SecurityElement.Escape(zalRodzaj) + "</zal_rodzaj>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// The operation text here starts with a capital F, unlike most fleet builders, and is sent
        /// exactly as written. zlen is culture-formatted by concatenation as in FleetZleZalLst.
        /// </summary>
        public static string FleetZleDataZaknPlanZmi(decimal zlen, string newFinishDate, string newRealizationDate)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<DocumentElement>");
            sb.Append("<operation>Fleet_zle_data_zakn_plan_zmi</operation>");
            sb.Append("<zlen>" + zlen + "</zlen>");
            sb.Append("<data_zakn_plan>" + SecurityElement.Escape(newFinishDate) + "</data_zakn_plan>");
            sb.Append("<data_realizacji>" + SecurityElement.Escape(newRealizationDate) + "</data_realizacji>");
            sb.Append("</DocumentElement>");

            return sb.ToString();
        }

        /// <summary>
        /// Follows the same pattern as FleetZleDataZaknPlanZmi: a decimal zlen by plain
        /// concatenation plus an escaped remarks field.
        /// </summary>
        public static string FleetZleZakTyp(decimal zlen, string remarks)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<DocumentElement>");
            sb.Append("<operation>Fleet_zle_zak_typ</operation>");
            sb.Append("<zlen>" + zlen + "</zlen>");
            sb.Append("<uwagi>" + SecurityElement.Escape(remarks) + "</uwagi>");
            sb.Append("</DocumentElement>");

            return sb.ToString();
        }

        /// <summary>
        /// Takes real DateTime values and writes only the date as yyyyMMdd, eight digits with no
        /// separators, so any time of day is dropped.
        /// </summary>
        public static string FleetRzwLst(string kh, DateTime datOd, DateTime datDo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>Fleet_rzw_lst</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<dat_od>" + datOd.ToString("yyyyMMdd") + "</dat_od>");
            sb.Append(@"<dat_do>" + datDo.ToString("yyyyMMdd") + "</dat_do>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Identical to FleetRzwLst apart from the operation name.
        /// </summary>
        public static string FleetRzoLst(string kh, DateTime datOd, DateTime datDo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>Fleet_rzo_lst</operation>");
            sb.Append(@"<kh_kod>" + SecurityElement.Escape(kh) + "</kh_kod>");
            sb.Append(@"<dat_od>" + datOd.ToString("yyyyMMdd") + "</dat_od>");
            sb.Append(@"<dat_do>" + datDo.ToString("yyyyMMdd") + "</dat_do>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// rzw is an int written in its default string form; only the invoice-number text is
        /// escaped.
        /// </summary>
        public static string FleetRzwNrfvZmi(int rzw, string fvNr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_rzw_nrfv_zmi" + "</operation>");
            sb.Append(@"<rzw>" + rzw + "</rzw>");
            sb.Append(@"<nrfv>" + SecurityElement.Escape(fvNr) + "</nrfv>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// zlep uses format 0.##, which keeps up to two decimals and drops trailing zeros. For
        /// example, 15.50m gives 15.5 and 15m gives 15.
        /// </summary>
        public static string FleetZlePozUsun(decimal zlep)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poz_usun" + "</operation>");
            sb.Append(@"<zlep>" + zlep.ToString("0.##") + "</zlep>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Only the registration number is sent; there is no kh_kod or lang.
        /// </summary>
        public static string FleetZlePojSpr(string vehiclePlateNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_poj_spr" + "</operation>");
            sb.Append(@"<nr_rej>" + SecurityElement.Escape(vehiclePlateNo) + "</nr_rej>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// nr_kp is written before zlen here, and zlen is culture-formatted by concatenation.
        /// </summary>
        public static string FleetZlePojKpSpr(decimal zlen, string nrKp)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_pojkp_spr" + "</operation>");
            sb.Append(@"<nr_kp>" + SecurityElement.Escape(nrKp) + "</nr_kp>");
            sb.Append(@"<zlen>" + zlen + "</zlen>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }

        /// <summary>
        /// Both dates are written as yyyyMMddHHmm, twelve digits down to the minute on a 24-hour
        /// clock, so seconds are dropped. lang is the caller's value, escaped.
        /// </summary>
        public static string FleetZleNagKop(decimal zlen, string lang, DateTime dataRealizacji, DateTime dataZaknPlan)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<DocumentElement>");
            sb.Append(@"<operation>" + "fleet_zle_nag_kop" + "</operation>");
            sb.Append(@"<zlen>" + zlen + "</zlen>");
            sb.Append(@"<lang>" + SecurityElement.Escape(lang) + "</lang>");
            sb.Append(@"<data_realizacji>" + dataRealizacji.ToString("yyyyMMddHHmm") + "</data_realizacji>");
            sb.Append(@"<data_zakn_plan>" + dataZaknPlan.ToString("yyyyMMddHHmm") + "</data_zakn_plan>");
            sb.Append(@"</DocumentElement>");
            return sb.ToString();
        }
        #endregion

        #region Płatności

        /// <summary>
        /// LINQ to XML escapes text content itself, so SecurityElement.Escape is not needed here.
        /// When state is null, the null content is ignored and transactionState is written as an
        /// empty element. khKod is sent both as its own element and inside the request-info block.
        /// </summary>
        public static string GetPayments(string khKod, string countryCode, string unitId, string lang, string state = null)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24getpayments"),
                    new XElement("khKod", khKod),
                    new XElement("transactionState", state),
                    XElement.Parse(GetPaymentRequestInfo(khKod, countryCode, unitId, lang))
                )
            );
            // XDocument.ToString returns indented XML without a declaration, which differs from
            // the single-line strings of the fleet builders.
            return doc.ToString();
        }

        /// <summary>
        /// startDate is midnight of the start day, and endDate is the last millisecond of the end
        /// day. An end value at 14:30 becomes midnight of that day, plus one day, minus one
        /// millisecond, which is 23:59:59.999 of the same day, so the whole end day is covered.
        /// Both are written in the ISO 8601 form LINQ to XML uses for DateTime.
        /// </summary>
        public static string GetPayments(string khKod, string countryCode, string unitId, string lang, string state, DateTime start, DateTime end)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24getpayments"),
                    new XElement("khKod", khKod),
                    new XElement("transactionState", state),
                    new XElement("startDate", start.Date),
                    new XElement("endDate", end.Date.AddDays(1).AddMilliseconds(-1)),
                    XElement.Parse(GetPaymentRequestInfo(khKod, countryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// Sends only the operation and the request-info block; unlike GetPayments, khKod is not
        /// repeated as its own element.
        /// </summary>
        public static string CreateGetTransactionStatusKindsInput(string lang, string khKod, string countryCode, string unitId)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                new XElement("operation", "p24gettransactionstatuskinds"),
                    XElement.Parse(GetPaymentRequestInfo(khKod, countryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// The parameters come in the order transactionId, khKod, countryCode, lang, unitId, which
        /// differs from GetPaymentRequestInfo's order. The call reorders them.
        /// </summary>
        public static string GetPaymentItems(string transactionId, string khKod, string countryCode, string lang, string unitId)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24getpaymentitems"),
                    new XElement("transactionId", transactionId),
                    XElement.Parse(GetPaymentRequestInfo(khKod, countryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// The entity's own XML and the request info are parsed back into elements and nested. Both
        /// strings must therefore be single well-formed elements, or XElement.Parse throws. khCode
        /// and countryCode are taken from the entity rather than passed separately.
        /// </summary>
        public static string CreatePayment(TransactionAggregate entity, string unitId, string lang)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24createpayment"),
                    XElement.Parse(entity.SerializeToXml()),
                    XElement.Parse(GetPaymentRequestInfo(entity.KhCode, entity.CountryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// Same structure as GetPaymentItems; only the operation name differs.
        /// </summary>
        public static string GetPaymentState(string transactionId, string khCode, string countryCode, string lang, string unitId)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24getpaymentstate"),
                    new XElement("transactionId", transactionId),
                    XElement.Parse(GetPaymentRequestInfo(khCode, countryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// Same structure again, but unitId comes before lang in the parameter list, unlike
        /// GetPaymentState.
        /// </summary>
        public static string CancelTransaction(string transactionId, string khCode, string countryCode, string unitId, string lang)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "p24cancelpayment"),
                    new XElement("transactionId", transactionId),
                    XElement.Parse(GetPaymentRequestInfo(khCode, countryCode, unitId, lang))
                )
            );
            return doc.ToString();
        }


        #endregion

        #region Times

        #region Repair Times

        /// <summary>
        /// isFleetUser goes through bool.ToString, so the additional element holds True or False,
        /// not the T/N encoding the fleet builders use.
        /// </summary>
        public static string GetRepairTimesTop(string lang, bool isFleetUser)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                new XElement("operation", "repairtimestop"),
                    new XElement("lang", lang),
                    new XElement("additional", isFleetUser.ToString())
                )
            );
            return doc.ToString();
        }

        /// <summary>
        /// type and level are typed values that LINQ to XML writes in invariant form, so 2.5m
        /// becomes 2.5 whatever the culture. The single towKod is wrapped in tows, tow and kod,
        /// which gives a one-item list.
        /// </summary>
        public static string GetRepairTimes(string lang, decimal type, string category, int level, string id, string towKod)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                new XElement("operation", "repairtimes"),
                    new XElement("lang", lang),
                    new XElement("type", type),
                    new XElement("category", category),
                    new XElement("level", level),
                    new XElement("id", id),
                    new XElement("tows",
                        new XElement("tow",
                            new XElement("kod", towKod)
                        )
                    )
                )
            );
            return doc.ToString();
        }

        #endregion

        #endregion

        #region Account

        /// <summary>
        /// Carries only the address; a null email gives an empty element.
        /// </summary>
        public static string ValidateEmailSyntax(string email)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "validateemailsyntax"),
                    new XElement("email", email)
                )
            );

            return doc.ToString();
        }

        /// <summary>
        /// Builds and returns the request string synchronously and sends nothing itself. The
        /// elements are in the order culture, country, email.
        /// </summary>
        public static string SendEmailValidationCodeAsync(string email, string country, string culture)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "sendemailvalidationcode"),
                    new XElement("culture", culture),
                    new XElement("country", country),
                    new XElement("email", email)
                )
            );

            return doc.ToString();
        }

        /// <summary>
        /// Pairs the username with the email being checked.
        /// </summary>
        public static string ValidateEmail(string username, string email)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "validateemail"),
                    new XElement("username", username),
                    new XElement("email", email)
                )
            );

            return doc.ToString();
        }

        /// <summary>
        /// Adds kh_kod to the username and email that ValidateEmail sends.
        /// </summary>
        public static string SetEmailValid(string username, string khKod, string email)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "setemailvalid"),
                    new XElement("username", username),
                    new XElement("kh_kod", khKod),
                    new XElement("email", email)
                )
            );

            return doc.ToString();
        }

        /// <summary>
        /// Both passwords become element text as given. LINQ to XML escapes characters such as &lt;
        /// or &amp; but leaves the values otherwise unchanged.
        /// </summary>
        public static string ChangeUserPassword(string country, string khCode, string username, string oldPassword, string newPassword)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "changepassword"),
                    new XElement("country", country),
                    new XElement("kh_kod", khCode),
                    new XElement("username", username),
                    new XElement("oldPassword", oldPassword),
                    new XElement("newPassword", newPassword)
                )
            );

            return doc.ToString();
        }

        /// <summary>
        /// Element order is country, culture, kh_kod, username, email, matching the parameter
        /// order.
        /// </summary>
        public static string ResetUserPassword(string country, string culture, string khCode, string username, string email)
        {
            XDocument doc = new XDocument(
                new XElement("DocumentElement",
                    new XElement("operation", "resetpassword"),
                    new XElement("country", country),
                    new XElement("culture", culture),
                    new XElement("kh_kod", khCode),
                    new XElement("username", username),
                    new XElement("email", email)
                )
            );

            return doc.ToString();
        }

        #endregion

        /// <summary>
        /// Builds the shared request-information block that every payment builder parses with
        /// XElement.Parse. Each call creates a new GUID string, so two requests built from the same
        /// arguments still carry different identifiers.
        /// </summary>
        public static string GetPaymentRequestInfo(string khCode, string countryCode, string unitId, string lang)
        {
            var requestInfo = new RequestInfo(Guid.NewGuid().ToString(), "BRISATIA", "PAYMENTS", khCode, countryCode, unitId, string.Empty);
            // Language is assigned after construction instead of through the constructor, so it
            // must be set before serializing.
            requestInfo.Language = lang;
            return requestInfo.SerializeToXml();
        }
    }
}
