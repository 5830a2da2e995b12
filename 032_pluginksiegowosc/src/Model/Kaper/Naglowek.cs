/*
 * Maps a document header to XML elements: nested Daty and value groups, numeric ids, string
 * numbers and a set of flags. Every flag is a BoolXml, so assigning a bool writes T or F, and a
 * flag left null is omitted. Id is written under ID_DOKUMENTU_ORYG, so the element name, not the
 * property name, decides what the receiving side reads.
 */
using plugin_ksiegowosc.Model.Shared;
using plugin_ksiegowosc.Utils;
using System.Xml;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class Naglowek
    {
        [XmlElement("DATY")]
        public Daty Daty { get; set; }

        [XmlElement("WARTOSCI_NAGLOWKA")]
        public WartoscNaglowka Wartosci { get; set; }

        [XmlElement("ID_DOKUMENTU_ORYG")]
        public int Id { get; set; }

        /// <summary>
        /// ID_KONTRAHENTA is an int, so it is written as 0 when unset; it is the same element name
        /// Kontrahent uses for its Id.
        /// </summary>
        [XmlElement("ID_KONTRAHENTA")]
        public int KontrahentId { get; set; }

        [XmlElement("ID_PLATNIKA")]
        public int PlatnikId { get; set; }

        [XmlElement("RODZAJ_DOKUMENTU")]
        public RodzajDokumentu Rodzaj { get; set; }

        [XmlElement("ZAKUP_SPRZEDAZ")]
        public ZakupSprzedaz ZakupSprzedaz { get; set; }

        [XmlElement("NUMER")]
        public string Numer { get; set; }

        [XmlElement("NR_PODSTAWY")]
        public string NumerParagonu { get; set; }

        [XmlElement("TYP_DOKUMENTU")]
        public string Typ { get; set; }

        [XmlElement("WYROZNIK")]
        public string NumerSystemowy { get; set; }

        [XmlElement("NR_DOK_ORYG")]
        public string NumerKorygowanego { get; set; }

        /// <summary>
        /// Nothing here links this flag to NumerKorygowanego; each must be set on its own.
        /// </summary>
        [XmlElement("CZY_DOKUMENT_KOREKTY")]
        public BoolXml CzyKorekta { get; set; }

        [XmlElement("OBLICZANIE_WG_CEN")]
        public AlagCen WedlugCen { get; set; }

        [XmlElement("CZY_FISKALNY")]
        public BoolXml CzyFiskalny { get; set; }

        [XmlElement("CZY_FAKTURA_ZALICZKOWA")]
        public BoolXml CzyFvZaliczkowa { get; set; }

        [XmlElement("CZY_FAKTURA_KONCOWA")]
        public BoolXml CzyFvKoncowa { get; set; }

        [XmlElement("CZY_KOREKTA_FZAL")]
        public BoolXml CzyKorektaFvZaliczkowej { get; set; }

        [XmlElement("CZY_FZAL_100_PROCENT_BEZ_WZ")]
        public BoolXml CzyZaliczka100ProcBezWz { get; set; }

        [XmlElement("CZY_FZAL_100_PROCENT_Z_WZ")]
        public BoolXml CzyZaliczka100ProcOrazWz { get; set; }

        [XmlElement("CZY_KOREKTA_FZAL_KONCOWEJ")]
        public BoolXml CzyKorektaFvKoncowa { get; set; }

        [XmlElement("SYM_WAL")]
        public string WalutaKod { get; set; }

        [XmlElement("POTWIERDZONY_UE")]
        public BoolXml PotwierdzenieUe { get; set; }

        [XmlElement("ZALICZKA_ODROCZONA")]
        public BoolXml CzyZliczaOdroczona { get; set; }
    }
}
