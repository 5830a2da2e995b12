/*
 * Carries a card check result for XML and JSON exchange with the same twin scheme as
 * ICPCustomerCard. Each XML-ignored auto-property has a Serializable string twin bound to an
 * element name and hidden from JSON. Unlike the card class, it has no base class and raises no
 * change notifications. Text twins write null as an empty element and read an empty element as an
 * empty string. The three limit twins map between nullable decimals and text in the current
 * culture.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace SyroZa.Entities.ICPremia
{
    /// <summary>
    /// The root element name is fixed here, independent of the class name.
    /// </summary>
    [XmlRoot("ICPCustomerCardCheckKh")]
    public class ICPCustomerCardCheckKh
    {
        [XmlIgnore]
        public String Ksk { get; set; }

        [XmlElement("Ksk", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKsk
        {
            get { return (Ksk == null ? "" : Ksk.ToString()); }
            set { Ksk = Convert.ToString(value); }
        }




        [XmlIgnore]
        public string KhKod { get; set; }

        /// <summary>
        /// Ksk and KhKod share element names with ICPCustomerCard, but the attributes are separate,
        /// so renaming an element in one class leaves the other unchanged.
        /// </summary>
        [XmlElement("KhKod", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKhKod
        {
            get { return (KhKod == null ? "" : KhKod.ToString()); }
            set { KhKod = Convert.ToString(value); }
        }




        [XmlIgnore]
        public String KskGUID { get; set; }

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
        public String KskNumer { get; set; }

        [XmlElement("KskNumer", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskNumer
        {
            get { return (KskNumer == null ? "" : KskNumer.ToString()); }
            set { KskNumer = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String KskPin { get; set; }

        /// <summary>
        /// KskPin is written as element KskPin through a twin named SerializableKskPinBase. Only
        /// the XmlElement name fixes the element, so the twin's own name can change without
        /// altering the XML.
        /// </summary>
        [XmlElement("KskPin", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPinBase
        {
            get { return (KskPin == null ? "" : KskPin.ToString()); }
            set { KskPin = Convert.ToString(value); }
        }





        /// <summary>
        /// KskPinNum is a separate value with its own element and is not derived from KskPin in
        /// this class.
        /// </summary>
        [XmlIgnore]
        public String KskPinNum { get; set; }

        [XmlElement("KskPinNum", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskPinNum
        {
            get { return (KskPinNum == null ? "" : KskPinNum.ToString()); }
            set { KskPinNum = Convert.ToString(value); }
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
        public String KskStatus { get; set; }

        [XmlElement("KskStatus", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKskStatus
        {
            get { return (KskStatus == null ? "" : KskStatus.ToString()); }
            set { KskStatus = Convert.ToString(value); }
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
        /// FkId is kept as text, so any identifier format in the element is accepted unchanged.
        /// </summary>
        [XmlIgnore]
        public String FkId { get; set; }

        [XmlElement("FkId", IsNullable = false)]
        [JsonIgnore]
        public string SerializableFkId
        {
            get { return (FkId == null ? "" : FkId.ToString()); }
            set { FkId = Convert.ToString(value); }
        }



        /// <summary>
        /// DataDO is stored as raw text; nothing here parses it as a date.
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
        public decimal? LimitDD { get; set; }

        [XmlElement("LimitDD", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitDD
        {
            get { return (LimitDD == null ? "" : LimitDD.ToString()); }
            // Empty or missing text gives a null limit, and non-numeric text throws
            // FormatException. Under a current culture with a decimal comma, 1500.5 is written as
            // 1500,5 and is parsed back in that same culture.
            set { LimitDD = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value); }
        }





        /// <summary>
        /// LimitMM and LimitWart use the same conversion, so null survives a round trip as null,
        /// whereas the text values come back as empty strings.
        /// </summary>
        [XmlIgnore]
        public decimal? LimitMM { get; set; }

        [XmlElement("LimitMM", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitMM
        {
            get { return (LimitMM == null ? "" : LimitMM.ToString()); }
            set { LimitMM = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value); }
        }





        [XmlIgnore]
        public decimal? LimitWart { get; set; }

        [XmlElement("LimitWart", IsNullable = false)]
        [JsonIgnore]
        public string SerializableLimitWart
        {
            get { return (LimitWart == null ? "" : LimitWart.ToString()); }
            set { LimitWart = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value); }
        }





        /// <summary>
        /// BpIle is a string, not a number, so its twin does no numeric conversion and accepts any
        /// text.
        /// </summary>
        [XmlIgnore]
        public String BpIle { get; set; }

        [XmlElement("BpIle", IsNullable = false)]
        [JsonIgnore]
        public string SerializableBpIle
        {
            get { return (BpIle == null ? "" : BpIle.ToString()); }
            set { BpIle = Convert.ToString(value); }
        }



        [XmlIgnore]
        public String BpData { get; set; }

        /// <summary>
        /// BpData, the last value, is raw text as well; an empty element gives an empty string
        /// rather than null.
        /// </summary>
        [XmlElement("BpData", IsNullable = false)]
        [JsonIgnore]
        public string SerializableBpData
        {
            get { return (BpData == null ? "" : BpData.ToString()); }
            set { BpData = Convert.ToString(value); }
        }

    }
}
