/*
 * Carries one request in two shapes. Newtonsoft JSON sees the plain properties and the inherited
 * operation, kh_kod and kh_ksk. XmlSerializer skips the XmlIgnore properties and instead writes
 * the string Serializable* shadows under the same element names. Each shadow getter turns null
 * into an empty string so the element is still emitted, except for kskAction, which falls back to
 * "activate". The setters write back through Convert. LimitRodz and DocumentsForSettelment have no
 * shadow and appear in both formats.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SyroZa.Entities.Enum;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    [XmlRoot("ICPremiaQuery")]
    public class ICPremiaQuery : JsonBaseQuery
    {
        [XmlIgnore]
        public bool TestMode { get; set; }

        /// <summary>
        /// Written as "True" or "False" by bool.ToString. On read, Convert.ToBoolean accepts those
        /// case-insensitively, turns null into false and throws FormatException on other text such
        /// as "1".
        /// </summary>
        [XmlElement("TestMode", IsNullable = false)]
        [JsonIgnore]
        public string SerializableTestMode
        {
            get { return TestMode.ToString(); }
            set { TestMode = System.Convert.ToBoolean(value); }
        }

        [XmlIgnore]
        public string ksk { get; set; }

        /// <summary>
        /// Because the getter maps null to "" and IsNullable is false, a null ksk becomes an empty
        /// element, and reading that XML back sets ksk to "" rather than null. The same round trip
        /// applies to every string shadow except kskAction.
        /// </summary>
        [XmlElement("ksk", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKsk
        {
            get { return ksk == null ? "" : ksk.ToString(); }
            set { ksk = System.Convert.ToString(value); }
        }

        [XmlIgnore]
        public string kskCardNumber { get; set; }

        [XmlElement("kskCardNumber", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskCardNumber
        {
            get { return kskCardNumber == null ? "" : kskCardNumber.ToString(); }
            set { kskCardNumber = System.Convert.ToString(value); }
        }

        [XmlIgnore]
        public string kskPin { get; set; }

        [XmlElement("kskPin", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPin
        {
            get { return kskPin == null ? "" : kskPin.ToString(); }
            set { kskPin = System.Convert.ToString(value); }
        }

        [XmlIgnore]
        public string kskOldPin { get; set; }

        [XmlElement("kskOldPin", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskOldPin
        {
            get { return kskOldPin == null ? "" : kskOldPin.ToString(); }
            set { kskOldPin = System.Convert.ToString(value); }
        }

        [XmlIgnore]
        public string kskAction { get; set; }

        [XmlElement("kskAction", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskAction
        {
            // Unlike the other shadows, a null kskAction is written as "activate", so a request
            // with no action reads back from XML with kskAction = "activate".
            get { return kskAction == null ? "activate" : kskAction.ToString(); }
            set { kskAction = System.Convert.ToString(value); }
        }

        [XmlIgnore]
        public string Limit { get; set; }

        [XmlElement("Limit", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimit
        {
            get { return Limit == null ? "" : Limit.ToString(); }
            set { Limit = System.Convert.ToString(value); }
        }

        /// <summary>
        /// Has no string shadow, so both serializers handle the enum directly. XmlSerializer writes
        /// it by member name.
        /// </summary>
        public ICPremiaLimitType LimitRodz { get; set; }

        /// <summary>
        /// Serialized in both formats. Each item uses the element names set on
        /// ICPremiaDocumentQuery, and XmlSerializer omits the list when it is null.
        /// </summary>
        public List<ICPremiaDocumentQuery> DocumentsForSettelment { get; set; }

        [XmlIgnore]
        public string User { get; set; }

        [XmlElement("User", IsNullable = false)]
        [JsonIgnore]
        public string SerializableUser
        {
            get { return this.User == null ? "" : this.User.ToString(); }
            set { this.User = System.Convert.ToString(value); }
        }


        [XmlIgnore]
        public string SmsTextMessage { get; set; }

        [XmlElement("SmsTextMessage", IsNullable = false)]
        [JsonIgnore]
        public string SerializableSmsTextMessage
        {
            get { return SmsTextMessage == null ? "" : SmsTextMessage.ToString(); }
            set { SmsTextMessage = System.Convert.ToString(value); }
        }


        [XmlIgnore]
        public string Traz { get; set; }

        [XmlElement("Traz", IsNullable = false)]
        [JsonIgnore]
        public string SerializableTraz
        {
            get { return Traz == null ? "" : Traz.ToString(); }
            set { Traz = System.Convert.ToString(value); }
        }




    }
}
