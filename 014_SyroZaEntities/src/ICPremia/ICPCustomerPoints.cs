/*
 * Wraps a list of points whose items sit as repeated ICPCustomerPoint elements directly under the
 * ICPCustomerPoints root, with no wrapper element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCustomerPoints")]
    public class ICPCustomerPoints
    {
        [XmlElement("ICPCustomerPoint")]
        public List<ICPCustomerPoint> PointList { get; set; }
    }
}
