/*
 * Three string properties with no attributes, so XML and JSON write them under their own names.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    public class EzampUsunQuery
    {
        public string Id { get; set; }
        public string Tow { get; set; }
        public string ErpOperationName { get; set; }
    }
}
