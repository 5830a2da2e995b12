/*
 * Carries an authorization result as a bool and a failure reason. Each has a string shadow that
 * XmlSerializer uses, while Newtonsoft uses the typed members.
 */
using System;
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCCardAuth")]
    public class ICPCCardAuth
    {
        [XmlIgnore]
        public bool auth
        {
            get; set;
        }

        [XmlElement("auth", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_auth
        {
            get
            {
                // bool.ToString gives "True" or "False", and lowering it yields the xs:boolean
                // forms.
                return this.auth.ToString().ToLower();
            }
            set
            {
                // Convert.ToBoolean accepts "true" or "false" in any case and returns false for
                // null. Other text, "" included, throws FormatException.
                this.auth = Convert.ToBoolean(value);
            }
        }


        [XmlIgnore]
        public string auth_failed_reason
        {
            get; set;
        }

        [XmlElement("auth_failed_reason", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_auth_failed_reason
        {
            get
            {
                // Null is returned unchanged, so with IsNullable false a null reason leaves the
                // element out entirely.
                return this.auth_failed_reason;
            }
            set
            {
                this.auth_failed_reason = value;
            }
        }
    }
}
