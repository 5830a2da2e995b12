/*
 * A plain history row without serialization attributes, so XML and JSON use the property names as
 * they stand. WartoscDokumentu is a double, not a decimal.
 */
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    public class ICPCCustomerTransactionHistoryItem
    {
        public int Lp { set; get; }
        public string IdTransakcji { set; get; }
        public string NrDokumentu { set; get; }
        public double WartoscDokumentu { set; get; }
    }
}
