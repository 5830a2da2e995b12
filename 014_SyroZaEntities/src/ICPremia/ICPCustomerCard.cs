/*
 * Describes a customer card for XML and JSON exchange. Each value lives in an XML-ignored typed
 * property, and XmlSerializer reads and writes a string twin named Serializable plus the value's
 * name, while JsonIgnore keeps those twins out of JSON. The first seven values sit in private
 * fields whose setters call OnPropertyChanged from BaseEntity, so XML deserialization through a
 * twin also raises the notification; the later values are auto-properties that notify nothing.
 * Text twins turn null into an empty string on write, and decimal twins turn null into an empty
 * string and an empty string back into null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace SyroZa.Entities.ICPremia
{
    /// <summary>
    /// The root element name is fixed here, and the XmlElement names on the twins, not the C#
    /// property names, fix the XML shape.
    /// </summary>
    [XmlRoot("ICPCustomerCard")]
    public class ICPCustomerCard : BaseEntity
    {
        // # dane

        string kskStatus;
        /// <summary>
        /// Backing fields for the notifying properties; writing them directly skips
        /// OnPropertyChanged.
        /// </summary>
        string kskStsNaz;
        string kskPinNum;
        string kskPinBase;
        Decimal? limitDD; 
        Decimal? limitMM;
        Decimal? limitWart;

        [XmlIgnore]
        public string KskStatus
        {
            get { return kskStatus; }
            // The literal passed to OnPropertyChanged must match the property name; a rename
            // without updating it makes listeners receive the old name.
            set
            {
                kskStatus = value;
                OnPropertyChanged("KskStatus");
            }
        }

        /// <summary>
        /// Writing a null KskStatus gives an empty element, whereas a null with IsNullable=false
        /// would omit it. Reading that empty element stores an empty string, so null becomes empty
        /// after one round trip; Convert.ToString on a string returns it unchanged.
        /// </summary>
        [XmlElement("KskStatus", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskStatus
        {
            get { return (KskStatus == null ? "" : KskStatus.ToString()); }
            set { KskStatus = Convert.ToString(value); }
        }


        [XmlIgnore]
        public string KskStsNaz 
        {
            get { return kskStsNaz; }
            set
            {
                kskStsNaz = value;
                OnPropertyChanged("KskStsNaz");
            }
        }

        [XmlElement("KskStsNaz", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskStsNaz
        {
            get { return (KskStsNaz == null ? "" : KskStsNaz.ToString()); }
            set { KskStsNaz = Convert.ToString(value); }
        }



        [XmlIgnore]
        public string KskPinNum 
        {
            get { return kskPinNum; }
            set
            {
                kskPinNum = value;
                OnPropertyChanged("KskPinNum");
            }
        }

        /// <summary>
        /// The PIN twins follow the same null-to-empty rule and store the text exactly as received,
        /// with no trimming or format check.
        /// </summary>
        [XmlElement("KskPinNum", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPinNum
        {
            get { return (KskPinNum == null ? "" : KskPinNum.ToString()); }
            set { KskPinNum = Convert.ToString(value); }
        }



        [XmlIgnore]
        public string KskPinBase 
        {
            get { return kskPinBase; }
            set
            {
                kskPinBase = value;
                OnPropertyChanged("KskPinBase");
            }
        }

        [XmlElement("KskPinBase", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPinBase
        {
            get { return (KskPinBase == null ? "" : KskPinBase.ToString()); }
            set { KskPinBase = Convert.ToString(value); }
        }



        /// <summary>
        /// Nullable, so an absent limit stays distinct from zero through an XML round trip.
        /// </summary>
        [XmlIgnore]
        public Decimal? LimitDD 
        {
            get { return limitDD; }
            set
            {
                limitDD = value;
                OnPropertyChanged("LimitDD");
            }
        }

        /// <summary>
        /// Both ToString and Convert.ToDecimal use the current culture here, unlike ICPCustomer's
        /// invariant Cash; for example, 12.5 is written as 12,5 where that culture uses a decimal
        /// comma. A null or empty string stores null, and any other non-numeric text makes
        /// Convert.ToDecimal throw FormatException.
        /// </summary>
        [XmlElement("LimitDD", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitDD
        {
            get { return (LimitDD == null ? "" : LimitDD.ToString()); }
            set { LimitDD = string.IsNullOrEmpty(value) ? (Decimal?)null : Convert.ToDecimal(value); }
        }




 
        /// <summary>
        /// LimitMM and LimitWart repeat LimitDD's notifying setter and its culture-dependent
        /// decimal twin.
        /// </summary>
        [XmlIgnore]

        public Decimal? LimitMM
        {
            get { return limitMM; }
            set
            {
                limitMM = value;
                OnPropertyChanged("LimitMM");
            }
        }

        [XmlElement("LimitMM", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitMM
        {
            get { return (LimitMM == null ? "" : LimitMM.ToString()); }
            set { LimitMM = string.IsNullOrEmpty(value) ? (Decimal?)null : Convert.ToDecimal(value); }
        }





        [XmlIgnore]
        public Decimal? LimitWart 
        {
            get { return limitWart; }
            set
            {
                limitWart = value;
                OnPropertyChanged("LimitWart");
            }
        }

        [XmlElement("LimitWart", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitWart
        {
            get { return (LimitWart == null ? "" : LimitWart.ToString()); }
            set { LimitWart = string.IsNullOrEmpty(value) ? (Decimal?)null : Convert.ToDecimal(value); }
        }




        /// <summary>
        /// From Ksk on, values are auto-properties, so setting them raises no OnPropertyChanged.
        /// </summary>
        [XmlIgnore]
        public String Ksk { get; set; }

        [XmlElement("Ksk", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKsk
        {
            get { return (Ksk == null ? "" : Ksk.ToString()); }
            set { Ksk = Convert.ToString(value); }
        }




        /// <summary>
        /// Ksk, KhKod and several other element names also appear in ICPCustomerCardCheckKh, but
        /// each class holds its own attributes, so renaming an element here leaves the other
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        public string KhKod { get; set; }

        [XmlElement("KhKod", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKhKod
        {
            get { return (KhKod == null ? "" : KhKod.ToString()); }
            set { KhKod = Convert.ToString(value); }
        }




        [XmlIgnore]
        public String KskNumer { get; set; }

        [XmlElement("KskNumer", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskNumer
        {
            get { return (KskNumer == null ? "" : KskNumer.ToString()); }
            set { KskNumer = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KskGUID { get; set; }

        /// <summary>
        /// KskGUID is held as a string, so no Guid format is checked when it is read.
        /// </summary>
        [XmlElement("KskGUID", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskGUID
        {
            get { return (KskGUID == null ? "" : KskGUID.ToString()); }
            set { KskGUID = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KskNazwa { get; set; }

        [XmlElement("KskNazwa", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskNazwa
        {
            get { return (KskNazwa == null ? "" : KskNazwa.ToString()); }
            set { KskNazwa = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KskTyp { get; set; }

        [XmlElement("KskTyp", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskTyp
        {
            get { return (KskTyp == null ? "" : KskTyp.ToString()); }
            set { KskTyp = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KskRdzNaz { get; set; }

        [XmlElement("KskRdzNaz", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskRdzNaz
        {
            get { return (KskRdzNaz == null ? "" : KskRdzNaz.ToString()); }
            set { KskRdzNaz = Convert.ToString(value); }
        }






        [XmlIgnore]
        public string KskTypNaz { get; set; }

        [XmlElement("KskTypNaz", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskTypNaz
        {
            get { return (KskTypNaz == null ? "" : KskTypNaz.ToString()); }
            set { KskTypNaz = Convert.ToString(value); }
        }





       

        /// <summary>
        /// DataDO is plain text as well: the twin stores whatever the element contains, with no
        /// date parsing or culture conversion.
        /// </summary>
        [XmlIgnore]
        public String DataDO { get; set; }

        [XmlElement("DataDO", IsNullable = false)]
        [JsonIgnore]
        public string SerializableDataDO
        {
            get { return (DataDO == null ? "" : DataDO.ToString()); }
            set { DataDO = Convert.ToString(value); }
        }




        [XmlIgnore]
        public String KskRodzaj { get; set; }

        [XmlElement("KskRodzaj", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskRodzaj
        {
            get { return (KskRodzaj == null ? "" : KskRodzaj.ToString()); }
            set { KskRodzaj = Convert.ToString(value); }
        }





        /// <summary>
        /// The Kth values from here to the end are plain strings with the same null-to-empty twin,
        /// and none raises a change notification.
        /// </summary>
        [XmlIgnore]
        public String KthNazwa { get; set; }

        [XmlElement("KthNazwa", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthNazwa
        {
            get { return (KthNazwa == null ? "" : KthNazwa.ToString()); }
            set { KthNazwa = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KthNazwaD { get; set; }

        [XmlElement("KthNazwaD", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthNazwaD
        {
            get { return (KthNazwaD == null ? "" : KthNazwaD.ToString()); }
            set { KthNazwaD = Convert.ToString(value); }
        }





        [XmlIgnore]
        public String KthPanstwo { get; set; }

        [XmlElement("KthPanstwo", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthPanstwo
        {
            get { return (KthPanstwo == null ? "" : KthPanstwo.ToString()); }
            set { KthPanstwo = Convert.ToString(value); }
        }




        [XmlIgnore]
        public String KthMiasto { get; set; }

        [XmlElement("KthMiasto", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthMiasto
        {
            get { return (KthMiasto == null ? "" : KthMiasto.ToString()); }
            set { KthMiasto = Convert.ToString(value); }
        }





        /// <summary>
        /// Being a string, KthKodPocztowy keeps the element text exactly, including leading zeros.
        /// </summary>
        [XmlIgnore]
        public String KthKodPocztowy { get; set; }

        [XmlElement("KthKodPocztowy", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthKodPocztowy
        {
            get { return (KthKodPocztowy == null ? "" : KthKodPocztowy.ToString()); }
            set { KthKodPocztowy = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KthAdres { get; set; }

        [XmlElement("KthAdres", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthAdres
        {
            get { return (KthAdres == null ? "" : KthAdres.ToString()); }
            set { KthAdres = Convert.ToString(value); }
        }




        [XmlIgnore]
        public String KthTelefon { get; set; }

        [XmlElement("KthTelefon", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthTelefon
        {
            get { return (KthTelefon == null ? "" : KthTelefon.ToString()); }
            set { KthTelefon = Convert.ToString(value); }
        }





        [XmlIgnore]
        public String KthMail { get; set; }

        /// <summary>
        /// A value added after this one follows the same pair: an XmlIgnore property for code, and
        /// a JsonIgnore twin with XmlElement for XML.
        /// </summary>
        [XmlElement("KthMail", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKthMail
        {
            get { return (KthMail == null ? "" : KthMail.ToString()); }
            set { KthMail = Convert.ToString(value); }
        }

    }
}
