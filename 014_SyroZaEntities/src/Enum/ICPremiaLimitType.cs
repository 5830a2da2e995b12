/*
 * Limit types whose XML names match member names; NONE is -1, so the zero default is LIMIT_WART,
 * not NONE.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Enum
{
    [System.Serializable]
    public enum ICPremiaLimitType
    {
        [XmlEnum("NONE")]
        NONE = -1,

        [XmlEnum("LIMIT_WART")]
        LIMIT_WART = 0,

        [XmlEnum("LIMIT_DD")]
        LIMIT_DD = 1,

        [XmlEnum("LIMIT_MM")]
        LIMIT_MM = 2
    }
}
