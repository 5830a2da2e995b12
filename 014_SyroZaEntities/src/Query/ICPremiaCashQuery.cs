/*
 * Builds a request that can be written as XML or JSON. Each value has a plain property that JSON
 * sees and a Serializable_ twin that XML sees, and both read and write the same storage. Dates
 * live in the private nullable fields and go out as yyyy-MM-dd text, and cash goes out as
 * invariant text with two decimals. Documents to settle are ICPremiaCashDocumentQuery items.
 * Serializable_ elements whose value is null are left out of the XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    /// <summary>
    /// One document to settle. XmlSerializer writes its decimals in invariant form, and the XmlRoot
    /// name applies only when an instance is the document root.
    /// </summary>
    [XmlRoot("DocumentForSettelment")]
    public class ICPremiaCashDocumentQuery
    {
        [XmlElement("dok_sp_id")]
        /// <summary>
        /// BST_ID dokumentu
        /// </summary>
        public decimal dok_sp_id { get; set; }
        [XmlElement("dok_sp_nr")]
        /// <summary>
        /// Pełny numer dokumentu rozliczanego 
        /// </summary>
        public string dok_sp_nr { get; set; }
        [XmlElement("value")]
        /// <summary>
        /// Kwota dokumentu
        /// </summary>
        public decimal value { get; set; }
        [XmlElement("currency")]
        /// <summary>
        /// Kod waluty dokumentu, np. PLN
        /// </summary>
        public string currency { get; set; }
    }

    [XmlRoot("ICPremiaCashQuery")]
    public class ICPremiaCashQuery : JsonBaseQuery
    {
        [XmlIgnore]
        public bool test_mode { get; set; }
        [XmlElement("test_mode", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_test_mode
        {
            // bool.ToString gives "True" or "False", so lowercasing yields "true" or "false".
            get { return test_mode.ToString().ToLower(); }
            // Null becomes false, text other than true or false in any case throws
            // FormatException, and test_mode itself is what gets stored.
            set { test_mode = Convert.ToBoolean(value); }
        }
        /// <summary>
        /// Reads back as yyyy-MM-dd, dropping any time of day. Setting null clears the date. Text
        /// that DateTime.TryParse rejects under the current culture leaves the previous date
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        public string date_from
        {
            get {
                return _date_from == null ? null : _date_from.Value.ToString("yyyy-MM-dd"); 
            }
            set {
                if (value == null)
                { _date_from = null; return; }
                
                DateTime mydate;
                if (DateTime.TryParse(value, out mydate))
                    _date_from = mydate;
            }
        }

        /// <summary>
        /// Has the same logic as date_from over the same _date_from field, so setting either one
        /// changes what both return.
        /// </summary>
        [XmlElement("date_from", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_date_from
        {
            get
            {
                return _date_from == null ? null : _date_from.Value.ToString("yyyy-MM-dd");
            }
            set
            {
                if (value == null)
                { _date_from = null; return; }

                DateTime mydate;
                if (DateTime.TryParse(value, out mydate))
                    _date_from = mydate;
            }
        }

        /// <summary>
        /// Mirrors date_from but works on _date_to, with the same yyyy-MM-dd output and the same
        /// keep-old-value-on-bad-text rule.
        /// </summary>
        [XmlIgnore]
        public string date_to
        {
            get
            {
                return _date_to == null ? null : _date_to.Value.ToString("yyyy-MM-dd");
            }
            set
            {
                if (value == null)
                { _date_to = null; return; }

                DateTime mydate;
                if (DateTime.TryParse(value, out mydate))
                    _date_to = mydate;
            }
        }

        /// <summary>
        /// XML twin of date_to, sharing _date_to with it.
        /// </summary>
        [XmlElement("date_to", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_date_to
        {
            get
            {
                return _date_to == null ? null : _date_to.Value.ToString("yyyy-MM-dd");
            }
            set
            {
                if (value == null)
                { _date_to = null; return; }

                DateTime mydate;
                if (DateTime.TryParse(value, out mydate))
                    _date_to = mydate;
            }
        }
        /// <summary>
        /// XmlElement on a list writes one DocumentForSettelment element per item, with no wrapping
        /// element around them.
        /// </summary>
        [XmlElement("DocumentForSettelment")]
        public List<ICPremiaCashDocumentQuery> DocumentForSettelment { get; set; }
        
        [XmlIgnore]
        public string premia_cash_card_id { get; set; }
        /// <summary>
        /// Passes straight through to premia_cash_card_id. It lets XML name the element and omit it
        /// when null, while JSON uses the plain property.
        /// </summary>
        [XmlElement("premia_cash_card_id", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_premia_cash_card_id
        {
            get
            {
                return premia_cash_card_id; 
            }
            set
            {
                premia_cash_card_id = value;
            }
        }
        [XmlIgnore]
        public string premia_cash_card_pin { get; set; }
        /// <summary>
        /// Passes straight through to premia_cash_card_pin, in the same way as the card id twin
        /// above.
        /// </summary>
        [XmlElement("premia_cash_card_pin", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_premia_cash_card_pin
        {
            get
            {
                return premia_cash_card_pin;
            }
            set
            {
                premia_cash_card_pin = value;
            }
        }
        /// <summary>
        /// Nullable, so a request may omit the amount entirely.
        /// </summary>
        [XmlIgnore]
        public decimal? cash { get; set; }
        [XmlElement("cash", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_cash
        {
            get
            {
                // For example, 12.5 is written as "12.50" with a dot in any culture. Null yields
                // null, so the element is omitted.
                return cash == null?null:cash.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                // Parses with the invariant culture, so a dot is the decimal separator. Text that
                // is not a number throws FormatException.
                cash = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
        }
        [XmlIgnore]
        public string description { get; set; }

        /// <summary>
        /// Plain pass-through to description, exposed only for XML.
        /// </summary>
        [XmlElement("description", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Backing store for both date_from and its XML twin. It starts as null, which means no
        /// date.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        private DateTime? _date_from = default(DateTime?);

        /// <summary>
        /// Backing store for both date_to and its XML twin, also null until set.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        private DateTime? _date_to = default(DateTime?);
    }
}
