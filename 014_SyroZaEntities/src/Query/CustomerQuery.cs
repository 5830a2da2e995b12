/*
 * Carries a KhKod and KhKsk pair as plain settable strings.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class CustomerQuery
    {
        public string KhKod { get; set; }

        public string KhKsk { get; set; }
    }
}
