/*
 * Extends ICPremiaQuery with ip, result and igo_server strings, which are serialized under their
 * own property names.
 */
using System.Xml.Serialization;
using SyroZa.Entities.Enum;

namespace SyroZa.Entities.Query
{
    public class ICPremiaStorageQuery : ICPremiaQuery
    {
        public string ip { get; set; }
        public string  result { get; set; }
        public string igo_server { get; set; }
                
    }
}
