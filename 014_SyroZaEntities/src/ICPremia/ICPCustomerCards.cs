/*
 * Serializes a card list as repeated ICPCustomerCard elements directly under the ICPCustomerCards
 * root, without an inner wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCustomerCards")]
    public class ICPCustomerCards
    {
        [XmlElement("ICPCustomerCard")]
        public List<ICPCustomerCard> CardList
        {
            get;
            set;
        }
    }
}
