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
                // decimal.ToString uses the current culture, so 12.5 may be written as "12,5".
                // Convert.ToDecimal also reads with the current culture, so the writer and the
                // reader must share one culture.
                return this.cash == null ? "" : this.cash.ToString();
            }
            set
            {
                // Empty or missing text becomes null rather than 0. Non-numeric text throws
                // FormatException.
                this.cash = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value);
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
                return this.cash_expiring == null ? "" : this.cash_expiring.ToString();
            }
            set
            {
                this.cash_expiring = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value);
            }
        }
    }
}
