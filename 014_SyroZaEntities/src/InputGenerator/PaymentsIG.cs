/*
 * Builds XML request strings for payment operations. Each method creates a DocumentElement root
 * whose operation child names the action, then adds its own parameters. All of them except
 * GetICPCPayments also append the block returned by GetPaymentRequestInfo, parsed back from text
 * into an element. No state is kept between calls, so the methods can be called in any order, and
 * each request-info block gets a fresh GUID.
 */
using SyroZa.Entities.Payments;
using System;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace SyroZa.Entities.InputGenerator {
    [Obsolete]
    public class PaymentsIG {
        /// <summary>
        /// A null state still produces an empty transactionState element, because LINQ to XML
        /// ignores null content. The element is therefore always present.
        /// </summary>
        public string GetPayments(string khKod, string countryCode, string unitId, string lang, string state = null) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24getpayments"),
                                            new XElement("khKod", khKod),
                                            new XElement("transactionState", state),
                                            XElement.Parse(this.GetPaymentRequestInfo(khKod, countryCode, unitId, lang))));
            return document.ToString();
        }

        public string GetPayments(string khKod, string countryCode, string unitId, string lang, string state, DateTime start, DateTime end) {
            XDocument document = new XDocument(
                                          new XElement("DocumentElement",
                                              new XElement("operation", "p24getpayments"),
                                              new XElement("khKod", khKod),
                                              new XElement("transactionState", state),
                                              new XElement("startDate", start.Date),
                                              new XElement("endDate", end.Date.AddDays(1).AddMilliseconds(-1)),
                                              XElement.Parse(this.GetPaymentRequestInfo(khKod, countryCode, unitId, lang))));
            return document.ToString();
        }

        /// <summary>
        /// Uses different element names (kh_kod, date_from, date_to) and adds no request-info
        /// block.
        /// </summary>
        public string GetICPCPayments(string khKod, DateTime start, DateTime end) {
            XDocument document = new XDocument(
                                          new XElement("DocumentElement",
                                              new XElement("operation", "icpc_customer_transaction_history"),
                                              new XElement("kh_kod", khKod),
                                              new XElement("date_from", start.Date.Year + "-" + start.Date.Month + "-" + start.Date.Day),
                                              new XElement("date_to", end.Date.Year + "-" + end.Date.Month + "-" + end.Date.Day)));
            return document.ToString();
        }

        /// <summary>
        /// Parameters arrive as lang, khKod, countryCode, unitId and are reordered to match
        /// GetPaymentRequestInfo.
        /// </summary>
        public string CreateGetTransactionStatusKindsInput(string lang, string khKod, string countryCode, string unitId) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24gettransactionstatuskinds"),
                                            XElement.Parse(this.GetPaymentRequestInfo(khKod, countryCode, unitId, lang))));
            return document.ToString();
        }

        /// <summary>
        /// Here lang comes before unitId, while CancelTransaction takes unitId before lang.
        /// Positional callers must follow each signature.
        /// </summary>
        public string GetPaymentItems(string transactionId, string khKod, string countryCode, string lang, string unitId) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24getpaymentitems"),
                                            new XElement("transactionId", transactionId),
                                            XElement.Parse(this.GetPaymentRequestInfo(khKod, countryCode, unitId, lang))));
            return document.ToString();
        }

        /// <summary>
        /// The customer code and country code come from the entity itself. Its own XML is parsed
        /// and placed before the request-info block.
        /// </summary>
        public string CreatePayment(TransactionAggregate entity, string unitId, string lang) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24createpayment"),
                                            XElement.Parse(entity.SerializeToXml()),
                                            XElement.Parse(this.GetPaymentRequestInfo(entity.KhCode, entity.CountryCode, unitId, lang))));
            return document.ToString();
        }

        public string GetPaymentState(string transactionId, string khCode, string countryCode, string lang, string unitId) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24getpaymentstate"),
                                            new XElement("transactionId", transactionId),
                                            XElement.Parse(this.GetPaymentRequestInfo(khCode, countryCode, unitId, lang))));
            return document.ToString();
        }

        public string CancelTransaction(string transactionId, string khCode, string countryCode, string unitId, string lang) {
            XDocument document = new XDocument(
                                        new XElement("DocumentElement",
                                            new XElement("operation", "p24cancelpayment"),
                                            new XElement("transactionId", transactionId),
                                            XElement.Parse(this.GetPaymentRequestInfo(khCode, countryCode, unitId, lang))));
            return document.ToString();
        }

        /// <summary>
        /// Each call creates a new GUID, so two requests built from the same arguments still carry
        /// different ids. Language is set after construction because the constructor takes no
        /// language argument.
        /// </summary>
        public string GetPaymentRequestInfo(string khCode, string countryCode, string unitId, string lang) {
            RequestInfo requestInfo = new RequestInfo(Guid.NewGuid().ToString(), "BRISATIA", "PAYMENTS", khCode, countryCode, unitId, string.Empty);
            requestInfo.Language = lang;
            return requestInfo.SerializeToXml();
        }
    }
}
