/*
 * Holds one customer transaction row as plain properties that XmlSerializer writes as elements
 * named exactly like them under the ICPCCustomerTransaction root.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCCustomerTransaction")]
    public class ICPCCustomerTransaction
    {
        public long id_wpisu { get; set; }
        public long id_transakcji { get; set; }
        public string kh_kod { get; set; }
        public string data_platnosci { get; set; }
        public string numer_dokumentu_kp { get; set; }
        /// <summary>
        /// A double, while the two document amounts below are decimal, so arithmetic mixing them
        /// needs an explicit cast.
        /// </summary>
        public double wartosc_transakcji { get; set; }
        public decimal lp_dokumentu_w_transakcji { get; set; }
        public decimal wartosc_dokumentu { get; set; }
        public long karta_ktora_dokonano_platnosci { get; set; }
        public string filia { get; set; }
        public string dokument_za_ktory_placono { get; set; }
    }
}
