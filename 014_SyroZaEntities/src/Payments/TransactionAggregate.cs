/*
 * Collects payment items for one payer under a single currency and round-trips the whole set
 * through XML. Payer and address data are fixed at construction or by deserialization, while the
 * three Set methods fill the person name and the one-field address separately. Items enter only
 * through AddItem, which rejects any whose currency differs, and TotalAmount is summed from them
 * on each read. SerializeToXml writes the payer fields followed by each item's own XML, and the
 * XML constructor reads that layout back, re-adding items through AddItem so the currency rule
 * also holds for parsed data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Agregat przetworzenia (transakcji) budowany jest w oparciu o pozycje przetworzenia (transakcji, Identyfikator P24: Session_Id)
    /// </summary>
    public class TransactionAggregate
    {
        /// <summary>
        /// Kept private so every addition passes the currency check in AddItem; the List property
        /// hands out copies of it.
        /// </summary>
        private List<TransactionItemEntity> list;

        /// <summary>
        /// Starts with no items; the person name fields and CompleteAddress stay null until the Set
        /// methods are called.
        /// </summary>
        public TransactionAggregate(string khCode, string currency,  string orgName, string orgNIP, string orgComment, string city, string street, string buildingNo, string flatNo, string postalCode,
            string countryCode, string countryName, string phoneNumber, string faxNumber, string email, string title, string description, string paymentMethod = "P24", string alternateTransactionId = null)
        {
            list = new List<TransactionItemEntity>();
            KhCode = khCode;
            Currency = currency;
            OrgName = orgName;
            OrgNIP = orgNIP;
            OrgComment = orgComment;
            City = city;
            Street = street;
            BuildingNo = buildingNo;
            FlatNo = flatNo;
            PostalCode = postalCode;
            CountryCode = countryCode;
            CountryName = countryName;
            PhoneNumber = phoneNumber;
            FaxNumber = faxNumber;
            Email = email;
            Title = title;
            Description = description;
            PaymentMethod = paymentMethod;
            AlternateTransactionId = alternateTransactionId;
        }

        public TransactionAggregate(string xml)
        {
            // The list must exist before DeserializeFromXml runs, because parsing adds each item
            // through AddItem; reversing these two lines throws NullReferenceException on the
            // first item.
            list = new List<TransactionItemEntity>();
            DeserializeFromXml(xml);
        }

        public string CompletePersonName { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }

        public string KhCode { get; private set; }
        public string Currency { get; private set; }

        /// <summary>
        /// Neither stored nor serialized: it is recomputed from the items on each read, so an
        /// aggregate with no items gives 0, and items of 10.50 and 4.25 give 14.75.
        /// </summary>
        public decimal TotalAmount 
        { 
            get 
            {
                return list.Sum(x => x.Amount);
            } 
        }
        
        public string OrgName { get; private set; }
        public string OrgNIP { get; private set; }
        public string OrgComment { get; private set; }

        public string City { get; private set; }
        public string Street { get; private set; }
        public string BuildingNo { get; private set; }
        public string FlatNo { get; private set; }
        public string PostalCode { get; private set; }
        public string CompleteAddress { get; private set; }

        public string CountryCode { get; private set; }
        public string CountryName { get; private set; }
        public string PhoneNumber { get; private set; }
        public string FaxNumber { get; private set; }
        public string Email { get; private set; }

        public string Title { get; private set; }
        public string Description { get; private set; }

        public string PaymentMethod { get; private set; }
        public string AlternateTransactionId { get; private set; }
        /// <summary>
        /// Returns a new list on each call, so adding to or removing from the result leaves the
        /// aggregate unchanged.
        /// </summary>
        public IList<TransactionItemEntity> List { get { return new List<TransactionItemEntity>(list); } }

        public void AddItem(TransactionItemEntity entity)
        {
            // This is a plain string comparison, so case matters: "PLN" against "pln" throws. An
            // item with a null Currency passes only when the aggregate's Currency is null too.
            if (entity.Currency != Currency)
            {
                throw new InvalidOperationException("Waluty nie mogą się różnić.");
            }

            list.Add(entity);
        }

        /// <remarks>Zgodnie z opisem pól <see href="http://www.przelewy24.pl/images/przelewy24/integracja/P24_Specyfikacja_V3.2.2_PL.pdf"/> (str.12)</remarks>
        public void SetPersonName(string firstName, string lastName)
        {
            FirstName = firstName;
            LastName = lastName;
        }

        /// <remarks>Zgodnie z opisem pól <see href="http://www.przelewy24.pl/images/przelewy24/integracja/P24_Specyfikacja_V3.2.2_PL.pdf"/> (str.11)</remarks>
        public void SetCompletePersonName(string name)
        {
            // Stored separately from FirstName and LastName; none of the three is derived from the
            // others, and each is serialized as its own element.
            CompletePersonName = name;
        }

        /// <remarks>Określa adres (do umieszczenia w jednym polu) który należy przekazać w Przelewy24.pl - w sposób zalecany</remarks>
        public void SetCompleteAddress(string address)
        {
            // Not built from City, Street, BuildingNo, FlatNo or PostalCode; the caller supplies
            // the joined text, and the separate fields are still kept and serialized alongside it.
            CompleteAddress = address;
        }

        public string SerializeToXml()
        {
            // Null values become empty elements, so every field element is written. The element
            // names, including kh_kod for KhCode, must match DeserializeFromXml. Each item's own
            // XML string is parsed back into an element and nested under
            // transactionItemCollection.
            XDocument xml = new XDocument(
                new XElement("transaction",
                    new XElement("firstName", FirstName),
                    new XElement("lastName", LastName),
                    new XElement("completePersonName", CompletePersonName),
                    new XElement("kh_kod", KhCode),
                    new XElement("currency", Currency),
                    new XElement("orgName", OrgName),
                    new XElement("orgNIP", OrgNIP),
                    new XElement("orgComment", OrgComment),
                    new XElement("city", City),
                    new XElement("street", Street),
                    new XElement("buildingNo", BuildingNo),
                    new XElement("flatNo", FlatNo),
                    new XElement("postalCode", PostalCode),
                    new XElement("completeAddress", CompleteAddress),
                    new XElement("countryCode", CountryCode),
                    new XElement("countryName", CountryName),
                    new XElement("phoneNumber", PhoneNumber),
                    new XElement("faxNumber", FaxNumber),
                    new XElement("email", Email),
                    new XElement("title", Title),
                    new XElement("description", Description),
                    new XElement("paymentMethod", PaymentMethod),
                    new XElement("alternateTransactionId", AlternateTransactionId),
                    new XElement("transactionItemCollection",
                        from x in List
                        select XElement.Parse(x.SerializeToXml())
                    )
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            // A document with any other root name is ignored without an error, leaving null fields
            // and no items.
            if (document.Root.Name != "transaction")
                return;

            XElement root = document.Root;
            FirstName = root.OptionalElement<string>(XName.Get("firstName"));
            LastName = root.OptionalElement<string>(XName.Get("lastName"));
            CompletePersonName = root.OptionalElement<string>(XName.Get("completePersonName"));
            KhCode = root.RequiredElement<string>(XName.Get("kh_kod"));
            // Currency must be read before the item loop below, because AddItem compares each
            // parsed item's currency against it.
            Currency = root.RequiredElement<string>(XName.Get("currency"));            
            OrgName = root.RequiredElement<string>(XName.Get("orgName"));
            OrgNIP = root.RequiredElement<string>(XName.Get("orgNIP"));
            OrgComment = root.OptionalElement<string>(XName.Get("orgComment"));
            City = root.OptionalElement<string>(XName.Get("city"));
            Street = root.OptionalElement<string>(XName.Get("street"));
            BuildingNo = root.OptionalElement<string>(XName.Get("buildingNo"));
            FlatNo = root.OptionalElement<string>(XName.Get("flatNo"));
            PostalCode = root.OptionalElement<string>(XName.Get("postalCode"));
            CompleteAddress = root.OptionalElement<string>(XName.Get("completeAddress"));
            CountryCode = root.RequiredElement<string>(XName.Get("countryCode"));
            CountryName = root.OptionalElement<string>(XName.Get("countryName"));            
            PhoneNumber = root.OptionalElement<string>(XName.Get("phoneNumber"));
            FaxNumber = root.OptionalElement<string>(XName.Get("faxNumber"));
            Email = root.RequiredElement<string>(XName.Get("email"));
            Title = root.RequiredElement<string>(XName.Get("title"));
            Description = root.RequiredElement<string>(XName.Get("description"));
            // Passes the same "P24" value that the constructor uses as its default.
            PaymentMethod = root.OptionalElementOrDefault<string>(XName.Get("paymentMethod"), "P24");
            AlternateTransactionId = root.OptionalElement<string>(XName.Get("alternateTransactionId"));

            // Only transactionItem children are read, matching the root name that
            // TransactionItemEntity writes. If transactionItemCollection is absent, Element
            // returns null and the Elements call throws.
            foreach (var element in root.Element(XName.Get("transactionItemCollection")).Elements(XName.Get("transactionItem")))
            {
                var entity = new TransactionItemEntity(element.ToString());
                // Because parsing goes through AddItem, a stored item in another currency makes
                // the whole parse throw InvalidOperationException.
                AddItem(entity);
            }
        }
    }
}
