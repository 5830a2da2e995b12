/*
 * Adds an Sts string to the paged fields of ResultPageBaseQuery.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class ResultKitlistQuery : ResultPageBaseQuery
    {
        public string Sts { get; set; }
    }
}
