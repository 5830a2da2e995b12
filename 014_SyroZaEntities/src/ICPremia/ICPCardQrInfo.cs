/*
 * Holds card and customer details as eight string properties that raise change notifications and
 * also serialize to XML. Each public setter stores into its private field and then calls
 * OnPropertyChanged from BaseEntity with its own property name. The matching Serializable property
 * is the only one XmlSerializer sees: it turns null into "" on write, and on read it goes through
 * the public setter, so deserializing an element fires the same notification. Newtonsoft skips the
 * Serializable properties and uses the public ones.
 */
using System;
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCardQrInfo")]
    public class ICPCardQrInfo : BaseEntity
    {
        /// <summary>
        /// These are backing fields. Each is assigned only inside its property setter, so every
        /// change passes through OnPropertyChanged.
        /// </summary>
        private string kskGuid;
        private string kskPin;
        private string kskStatus;
        private string kskDataDo;
        private string khKod;
        private string khNazwa;
        private string kskPosiadacz;
        private string khTelefon;


        [XmlIgnore]
        public string KskGuid
        {
            get
            {
                return kskGuid;
            }
            set
            {
                kskGuid = value;
                // The string matches the property name. No equality check comes first, so
                // assigning the same value again still calls OnPropertyChanged.
                OnPropertyChanged("KskGuid");
            }
        }

        [XmlElement("KskGuid", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskGuid
        {
            get
            {
                return this.KskGuid == null ? "" : this.KskGuid.ToString();
            }
            set
            {
                // Goes through KskGuid rather than the field, so a deserialized value also calls
                // OnPropertyChanged. A "" read from an empty element stays "" rather than null.
                this.KskGuid = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KskPin
        {
            get
            {
                return kskPin;
            }
            set
            {
                kskPin = value;
                OnPropertyChanged("KskPin");
            }
        }

        [XmlElement("KskPin", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPin
        {
            get
            {
                // An unset KskPin is written as an empty element, because null becomes "" here.
                return this.KskPin == null ? "" : this.KskPin.ToString();
            }
            set
            {
                this.KskPin = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KskStatus
        {
            get
            {
                return kskStatus;
            }
            set
            {
                kskStatus = value;
                OnPropertyChanged("KskStatus");
            }
        }

        [XmlElement("KskStatus", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskStatus
        {
            get
            {
                return this.KskStatus == null ? "" : this.KskStatus.ToString();
            }
            set
            {
                this.KskStatus = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KskDataDo
        {
            get
            {
                return kskDataDo;
            }
            set
            {
                kskDataDo = value;
                // KskDataDo is kept as plain text. No date parsing or format check happens on set
                // or on XML read.
                OnPropertyChanged("KskDataDo");
            }
        }

        [XmlElement("KskDataDo", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskDataDo
        {
            get
            {
                return this.KskDataDo == null ? "" : this.KskDataDo.ToString();
            }
            set
            {
                this.KskDataDo = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KhKod
        {
            get
            {
                return khKod;
            }
            set
            {
                khKod = value;
                OnPropertyChanged("KhKod");
            }
        }

        [XmlElement("KhKod", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKhKod
        {
            get
            {
                return this.KhKod == null ? "" : this.KhKod.ToString();
            }
            set
            {
                this.KhKod = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KhNazwa
        {
            get
            {
                return khNazwa;
            }
            set
            {
                khNazwa = value;
                OnPropertyChanged("KhNazwa");
            }
        }

        [XmlElement("KhNazwa", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKhNazwa
        {
            get
            {
                return this.KhNazwa == null ? "" : this.KhNazwa.ToString();
            }
            set
            {
                this.KhNazwa = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KskPosiadacz
        {
            get
            {
                return kskPosiadacz;
            }
            set
            {
                kskPosiadacz = value;
                OnPropertyChanged("KskPosiadacz");
            }
        }

        [XmlElement("KskPosiadacz", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPosiadacz
        {
            get
            {
                return this.KskPosiadacz == null ? "" : this.KskPosiadacz.ToString();
            }
            set
            {
                this.KskPosiadacz = Convert.ToString(value);
            }
        }


        [XmlIgnore]
        public string KhTelefon
        {
            get
            {
                return khTelefon;
            }
            set
            {
                khTelefon = value;
                // Like every setter here, this accepts null. Only the XML shadow replaces null,
                // and only with "" on output.
                OnPropertyChanged("KhTelefon");
            }
        }

        [XmlElement("KhTelefon", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKhTelefon
        {
            get
            {
                return this.KhTelefon == null ? "" : this.KhTelefon.ToString();
            }
            set
            {
                this.KhTelefon = Convert.ToString(value);
            }
        }
    }
}
