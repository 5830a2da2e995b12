/*
 * Maps the XML layout of an export database file for XmlSerializer. Baza is the root and holds the
 * contractors, document headers, postings and one currency block; the other classes describe the
 * elements of each record. Every field is a string except Dok_Typ, Dok_DokFoz and the BoolXml
 * flags, so values must be formatted before they are assigned. The BoolXml here writes flags as T
 * or F.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Ramzes
{

    [XmlRoot(ElementName = "Baza")]
    public class Baza
    {

        /// <summary>
        /// XmlElement on a list writes each item as its own knt_Kontrahenci element directly under
        /// Baza, with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "knt_Kontrahenci")]
        public List<Kontrahent> Kontrahenci { get; set; }

        [XmlElement(ElementName = "dok_Nagdok")]
        public List<Naglowek> Rachunki { get; set; }

        [XmlElement(ElementName = "dod_Dekrety")]
        public List<Dekret> Dekrety { get; set; }

        [XmlElement(ElementName = "wal_Waluty")]
        public Waluta Waluty { get; set; }

        /// <summary>
        /// The lists start empty rather than null, so callers can add items directly. An empty list
        /// writes no elements, while the new Waluty still writes a wal_Waluty element.
        /// </summary>
        public Baza()
        {
            Kontrahenci = new List<Kontrahent>();
            Rachunki = new List<Naglowek>();
            Dekrety = new List<Dekret>();
            Waluty = new Waluta();
        }
    }

    /// <summary>
    /// XmlRoot applies only when Naglowek is serialized on its own; inside Baza, the property's
    /// XmlElement name is used instead.
    /// </summary>
    [XmlRoot(ElementName = "dok_Nagdok")]
    public class Naglowek
    {

        [XmlElement(ElementName = "dok_KntId")]
        public string Dok_KntId { get; set; }

        [XmlElement(ElementName = "dok_DokId")]
        public string Dok_DokId { get; set; }

        [XmlElement(ElementName = "dok_Numer")]
        public string Dok_Numer { get; set; }

        /// <summary>
        /// Dates are kept as strings, so the caller chooses their text format; a null string drops
        /// the element.
        /// </summary>
        [XmlElement(ElementName = "dok_DataDat")]
        public string Dok_DataDat { get; set; }

        [XmlElement(ElementName = "dok_DataOper")]
        public string Dok_DataOper { get; set; }

        [XmlElement(ElementName = "dok_DataZap")]
        public string Dok_DataZap { get; set; }

        [XmlElement(ElementName = "dok_Opis")]
        public string Dok_Opis { get; set; }

        [XmlElement(ElementName = "dok_Typ")]
        public DokTyp Dok_Typ { get; set; }

        [XmlElement(ElementName = "dok_DokFoz")]
        public FormaPlatnosci Dok_DokFoz { get; set; }

        /// <summary>
        /// Leaving a flag null omits its element; assigning a bool converts it through BoolXml's
        /// implicit operator.
        /// </summary>
        [XmlElement(ElementName = "dok_DMP")]
        public BoolXml Dok_DMP { get; set; }

        [XmlElement(ElementName = "dok_CPV")]
        public BoolXml Dok_CPV { get; set; }
    }

    [XmlRoot(ElementName = "knt_Kontrahenci")]
    public class Kontrahent
    {

        [XmlElement(ElementName = "knt_Id")]
        public string Knt_Id { get; set; }

        [XmlElement(ElementName = "knt_NazwaSkr")]
        public string Knt_NazwaSkr { get; set; }

        [XmlElement(ElementName = "knt_Nazwa")]
        public string Knt_Nazwa { get; set; }

        [XmlElement(ElementName = "knt_Nip")]
        public string Knt_Nip { get; set; }

        [XmlElement(ElementName = "knt_Pesel")]
        public string Knt_Pesel { get; set; }

        [XmlElement(ElementName = "knt_Regon")]
        public string Knt_Regon { get; set; }

        [XmlElement(ElementName = "knt_Kod")]
        public string Knt_Kod { get; set; }

        [XmlElement(ElementName = "knt_Miasto")]
        public string Knt_Miasto { get; set; }

        [XmlElement(ElementName = "knt_Ulica")]
        public string Knt_Ulica { get; set; }

        [XmlElement(ElementName = "knt_DMP")]
        public BoolXml Knt_DMP { get; set; }

        [XmlElement(ElementName = "knt_CPV")]
        public BoolXml Knt_CPV { get; set; }
    }

    [XmlRoot(ElementName = "dod_Dekrety")]
    public class Dekret
    {

        /// <summary>
        /// Posting amounts are strings, so the decimal separator is whatever the caller formats.
        /// </summary>
        [XmlElement(ElementName = "dod_DokId")]
        public string Dod_DokId { get; set; }

        [XmlElement(ElementName = "dod_PozNet")]
        public string Dod_PozNet { get; set; }

        [XmlElement(ElementName = "dod_PozBru")]
        public string Dod_PozBru { get; set; }

        [XmlElement(ElementName = "dod_PozVat")]
        public string Dod_PozVat { get; set; }

        [XmlElement(ElementName = "dod_PozSvt")]
        public string Dod_PozSvt { get; set; }
    }

    [XmlRoot(ElementName = "wal_Waluty")]
    public class Waluta
    {

        [XmlElement(ElementName = "wal_DokId")]
        public string Wal_DokId { get; set; }

        [XmlElement(ElementName = "wal_Kur")]
        public string Wal_Kur { get; set; }

        [XmlElement(ElementName = "wal_Sym")]
        public string Wal_Sym { get; set; }

        [XmlElement(ElementName = "wal_Data")]
        public string Wal_Data { get; set; }
    }

    /// <summary>
    /// Has the same shape as the Kaper BoolXml but writes T or F, and can also convert back to bool
    /// implicitly.
    /// </summary>
    [DebuggerDisplay("{_val}")]
    public class BoolXml : IXmlSerializable
    {
        private readonly bool _val;

        public BoolXml(bool val)
        {
            _val = val;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; the value defaults to false.
        /// </summary>
        public BoolXml()
        {
        }

        public XmlSchema GetSchema()
        {
            throw new NotImplementedException();
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(_val ? "T" : "F");
        }

        public static implicit operator BoolXml(bool value)
        {
            return new BoolXml(value);
        }
        /// <summary>
        /// Returns the wrapped value, so a BoolXml can be used directly in a condition.
        /// </summary>
        public static implicit operator bool(BoolXml x)
        {
            return x._val;
        }
    }
}
