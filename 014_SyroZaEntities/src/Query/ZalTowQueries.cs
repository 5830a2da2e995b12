/*
 * ZalTowQuery carries a UserName, Tow and Tow_z for a document identified by Typ_dok and Id_dok,
 * and SetAsSendZalTowQuery carries only that document pair. OperationsError maps a single result
 * element under an OperationsError root.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class ZalTowQuery
    {
        public string UserName { get; set; }

        public string Tow { get; set; }

        public string Tow_z { get; set; }

        public string Typ_dok { get; set; }

        public long Id_dok { get; set; }
    }

    public class SetAsSendZalTowQuery
    {
        public long Id_dok { get; set; }

        public string Typ_dok { get; set; }
    }

    [XmlRoot("OperationsError")]
    public class OperationsError
    {
        [XmlElement("result")]
        public string result { get; set; }
    }
}
