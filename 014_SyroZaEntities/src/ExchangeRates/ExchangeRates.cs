/*
 * Wraps a list of ExchangeRate entries as the XML root; each entry is written as a repeated
 * ExchangeRate element with no extra list wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SyroZa.Entities.ExchangeRates
{
    [System.Serializable]
    [XmlRoot("ExchangeRates")]
    public class ExchangeRates
    {
        [XmlElement("ExchangeRate")]
        public List<ExchangeRate> ExchangeRateList { get; set; }

        public ExchangeRates() { }
        public ExchangeRates(List<ExchangeRate> exchangeRateList)
        {
            ExchangeRateList = exchangeRateList;
        }
    }
}
