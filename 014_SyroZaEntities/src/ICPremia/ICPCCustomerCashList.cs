/*
 * Wraps cash entries so that each one serializes as a repeated ICPCCustomerCash element directly
 * under the list root, with no wrapper element.
 */
using System.Xml.Serialization;
using IXVONO.Globalization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCCustomerCashList")]
    public class ICPCCustomerCashList
    {
        [XmlElement("ICPCCustomerCash")]
        public List<ICPCCustomerCash> CashList { set; get; }
    }
}
