/*
 * Holds one customer cash entry as typed properties for JSON and string shadows for XML. Each
 * Serializable_ property carries JsonIgnore and each typed one carries XmlIgnore, so Newtonsoft
 * writes the typed values while XmlSerializer reads and writes only the shadows, which convert in
 * their getters and setters. String shadows write null as an empty element, so after an XML round
 * trip a null string becomes "". The two decimal? amounts map empty text back to null instead, and
 * paid is written as lowercase true or false.
 */
using System;
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCCustomerCash")]
    public class ICPCCustomerCash
    {
        [XmlIgnore]
        public string date
        {
            get; set;
        }

        [XmlElement("date", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_date
        {
            get
            {
                // Returning "" instead of null keeps the element in the output even though
                // IsNullable is false. If the element is absent on read, the setter is not called
                // and date stays null.
                return this.date == null ? "" : this.date.ToString();
            }
            set
            {
                // Convert.ToString hands a string back unchanged, so "" read from an empty element
                // stays "" and does not turn back into null.
                this.date = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string document
        {
            get; set;
        }

        [XmlElement("document", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_document
        {
            get
            {
                return this.document == null ? "" : this.document.ToString();
            }
            set
            {
                this.document = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string branch
        {
            get; set;
        }

        [XmlElement("branch", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_branch
        {
            get
            {
                return this.branch == null ? "" : this.branch.ToString();
            }
            set
            {
                this.branch = Convert.ToString(value);
            }
        }


        /// <summary>
        /// Null means no amount. The shadow writes it as an empty element and reads empty text back
        /// as null.
        /// </summary>
        [XmlIgnore]
        public decimal? document_value
        {
            get; set;
        }

        [XmlElement("document_value", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_document_value
        {
            // Invariant-culture text with a dot decimal separator. For example, 1234.5 appears
            // as "1234.5", and reading uses the invariant culture too.
            get
            {
                return this.document_value == null ? "" : this.document_value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Null or empty text gives null, so a missing amount survives a round trip. Any
                // other text that does not parse as a number throws FormatException.
                this.document_value = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }


        [XmlIgnore]
        public decimal? premia_cash_value
        {
            get; set;
        }

        [XmlElement("premia_cash_value", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_premia_cash_value
        {
            get
            {
                return this.premia_cash_value == null ? "" : this.premia_cash_value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Same parsing as document_value: "" becomes null and unparsable text throws.
                this.premia_cash_value = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }


        [XmlIgnore]
        public string kh_kod
        {
            get; set;
        }

        [XmlElement("kh_kod", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_kh_kod
        {
            get
            {
                return this.kh_kod == null ? "" : this.kh_kod.ToString();
            }
            set
            {
                this.kh_kod = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string kh_kod_payer
        {
            get; set;
        }

        [XmlElement("kh_kod_payer", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_kh_kod_payer
        {
            get
            {
                return this.kh_kod_payer == null ? "" : this.kh_kod_payer.ToString();
            }
            set
            {
                this.kh_kod_payer = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string premia_cash_card_id
        {
            get; set;
        }

        [XmlElement("premia_cash_card_id", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_premia_cash_card_id
        {
            get
            {
                return this.premia_cash_card_id == null ? "" : this.premia_cash_card_id.ToString();
            }
            set
            {
                this.premia_cash_card_id = Convert.ToString(value);
            }
        }


        /// <summary>
        /// Defaults to false. Because the shadow always writes a value, an unset paid still appears
        /// as a paid element containing false.
        /// </summary>
        [XmlIgnore]
        public bool paid
        {
            get; set;
        }

        [XmlElement("paid", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_paid
        {
            get
            {
                // bool.ToString gives "True" or "False", and lowering it yields "true" and
                // "false", the forms XML booleans use.
                return this.paid.ToString().ToLower();
            }
            set
            {
                // Accepts "true" or "false" in any case and returns false for null. Other text,
                // including "1" or "", throws FormatException.
                this.paid = Convert.ToBoolean(value);
            }
        }


        [XmlIgnore]
        public string description
        {
            get; set;
        }

        [XmlElement("description", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_description
        {
            get
            {
                return this.description == null ? "" : this.description.ToString();
            }
            set
            {
                this.description = Convert.ToString(value);
            }
        }
    }
}
