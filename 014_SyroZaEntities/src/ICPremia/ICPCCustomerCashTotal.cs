/*
 * Holds two nullable totals, each paired with an invariant-culture string shadow that
 * XmlSerializer uses while Newtonsoft uses the decimal values. Null totals are written as empty
 * elements and read back as null, so the absence of a value survives a round trip.
 */
using System;
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCCustomerCashTotal")]
    public class ICPCCustomerCashTotal
    {
        [XmlIgnore]
        public decimal? cash
        {
            get; set;
        }

        [XmlElement("cash", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_cash
        {
            get
            {
                // Invariant-culture text with a dot decimal separator, so 12.5 is written as
                // "12.5" and read back with the invariant culture too.
                return this.cash == null ? "" : this.cash.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Null or empty text yields null. Text that is not a number throws FormatException
                // rather than becoming zero.
                this.cash = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }


        [XmlIgnore]
        public decimal? cash_expiring
        {
            get; set;
        }

        [XmlElement("cash_expiring", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_cash_expiring
        {
            get
            {
                return this.cash_expiring == null ? "" : this.cash_expiring.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Parsed like cash: empty text gives null, and anything unparsable throws.
                this.cash_expiring = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
