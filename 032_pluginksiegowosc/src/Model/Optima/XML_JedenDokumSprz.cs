using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
	/// <summary>
	/// Dane dokumentu sprzedazy
	/// </summary>
	public class XML_JedenDokumSprz
	{
		private XmlCDataSection _waluta;
		/// <summary>
		/// IdZrodla
		/// </summary>
		[XmlElement("ID_ZRODLA")]
		public string Tag_IdZrodla { get; set; }

		/// <summary>
		/// Rejestr
		/// </summary>
		[XmlElement("REJESTR")]
		public string Tag_Rejestr { get; set; }

		/// <summary>
		/// DataWystaw
		/// </summary>
		[XmlElement("DATA_WYSTAWIENIA")]
		public string Tag_DataWystaw { get; set; }

		/// <summary>
		/// DataSprz
		/// </summary>
		[XmlElement("DATA_SPRZEDAZY")]
		public string Tag_DataSprz { get; set; }

		/// <summary>
		/// Termin
		/// </summary>
		[XmlElement("TERMIN")]
		public string Tag_Termin { get; set; }

		/// <summary>
		/// Numer
		/// </summary>
		[XmlElement("NUMER")]
		public string Tag_Numer { get; set; }

		/// <summary>
		/// Korekta
		/// </summary>
		[XmlElement("KOREKTA")]
		public string Tag_Korekta { get; set; }

		/// <summary>
		/// KorektaNr
		/// </summary>
		[XmlElement(ElementName = "KOREKTA_NUMER", IsNullable = false)]
		public string Tag_KorektaNr { get; set; }

		/// <summary>
		/// Fiskalna
		/// </summary>
		[XmlElement("FISKALNA")]
		public string Tag_Fiskalna { get; set; }

		/// <summary>
		/// Detaliczna
		/// </summary>
		[XmlElement("DETALICZNA")]
		public string Tag_Detaliczna { get; set; }

		/// <summary>
		/// Eksport
		/// </summary>
		[XmlElement("EKSPORT")]
		public string Tag_Eksport { get; set; }

		/// <summary>
		/// TypPodmiotu
		/// </summary>
		[XmlElement("TYP_PODMIOTU")]
		public string Tag_TypPodmiotu { get; set; }

		/// <summary>
		/// Podmiot
		/// </summary>
		[XmlElement("PODMIOT")]
		public string Tag_Podmiot { get; set; }

		/// <summary>
		/// PodmiotNIP
		/// </summary>
		[XmlElement("PODMIOT_NIP")]
		public string Tag_PodmiotNIP { get; set; }

		/// <summary>
		/// Nazwa1
		/// </summary>
		[XmlElement("NAZWA1")]
		public string Tag_Nazwa1 { get; set; }

		/// <summary>
		/// NIPKraj
		/// </summary>
		[XmlElement("NIP_KRAJ")]
		public string Tag_NIPKraj { get; set; }

		/// <summary>
		/// NIP
		/// </summary>
		[XmlElement("NIP")]
		public string Tag_NIP { get; set; }

		/// <summary>
		/// Kraj
		/// </summary>
		[XmlElement("KRAJ")]
		public string Tag_Kraj { get; set; }

		/// <summary>
		/// Ulica
		/// </summary>
		[XmlElement("ULICA")]
		public string Tag_Ulica { get; set; }

		/// <summary>
		/// Miasto
		/// </summary>
		[XmlElement("MIASTO")]
		public string Tag_Miasto { get; set; }

		/// <summary>
		/// KodPocztowy
		/// </summary>
		[XmlElement("KOD_POCZTOWY")]
		public string Tag_KodPocztowy { get; set; }

		/// <summary>
		/// Poczta
		/// </summary>
		[XmlElement("POCZTA")]
		public string Tag_Poczta { get; set; }

		/// <summary>
		/// Pesel
		/// </summary>
		[XmlElement("PESEL")]
		public string Tag_Pesel { get; set; }

		/// <summary>
		/// TypPlatnika
		/// </summary>
		[XmlElement("TYP_PLATNIKA")]
		public string Tag_TypPlatnika { get; set; }

		/// <summary>
		/// Platnik
		/// </summary>
		[XmlElement("PLATNIK")]
		public string Tag_Platnik { get; set; }

		/// <summary>
		/// PlatnikNIP
		/// </summary>
		[XmlElement("PLATNIK_NIP")]
		public string Tag_PlatnikNIP { get; set; }

		/// <summary>
		/// OpisDokum
		/// </summary>
		[XmlElement("OPIS")]
		public string Tag_OpisDokum { get; set; }

		/// <summary>
		/// FormaPlatnosci
		/// </summary>
		[XmlElement("FORMA_PLATNOSCI")]
		public string Tag_FormaPlatnosci { get; set; }

		/// <summary>
		/// DeklaracjaVatUE
		/// </summary>
		[XmlElement("DEKLARACJA_VATUE")]
		public string Tag_DeklaracjaVatUE { get; set; }

		/// <summary>
		/// Waluta
		/// </summary>
		[XmlIgnore]
		public string Tag_Waluta { get; set; }

		/// <summary>
		/// Waluta
		/// </summary>
		[XmlElement("WALUTA", typeof(XmlCDataSection))]
		public XmlCDataSection WalutaCDATA
		{
			// Tag_Waluta is ignored by the serializer, so this property is the only source of the
			// WALUTA element. The currency text is always wrapped in CDATA.
			get
			{
				// Home currency is written as an empty element rather than as the code itself. For
				// example, "PLN" becomes <WALUTA><![CDATA[]]></WALUTA> and "EUR" becomes
				// <WALUTA><![CDATA[EUR]]></WALUTA>. The comparison is exact and case-sensitive, so
				// "pln" is written out as-is.
				if (Tag_Waluta == "PLN")
				{
					// A CDATA node has to be created by some XmlDocument. A throwaway document is
					// used on each read because the node is only needed while it is being written.
					return new XmlDocument().CreateCDataSection("");
				}
				else
				{
					// Any other code is passed through unchanged, including an empty string.
					return new XmlDocument().CreateCDataSection(Tag_Waluta);
				}
			}
			// Used by XmlSerializer when reading. An empty WALUTA reads back as an empty string,
			// not "PLN", so a file written from a PLN document does not restore the original
			// value.
			set
			{
				// The CDATA content becomes the plain currency code that the rest of the code
				// works with.
				Tag_Waluta = value.Value;
			}
		}

		/// <summary>
		/// WalutaKurs
		/// </summary>
		[XmlElement("KURS_WALUTY")]
		public string Tag_WalutaKurs { get; set; }

		/// <summary>
		/// WalutaNotowIle
		/// </summary>
		[XmlElement("NOTOWANIE_WALUTY_ILE")]
		public string Tag_WalutaNotowIle { get; set; }

		/// <summary>
		/// WalutaNotowZaIle
		/// </summary>
		[XmlElement("NOTOWANIE_WALUTY_ZA_ILE")]
		public string Tag_WalutaNotowZaIle { get; set; }

		/// <summary>
		/// DataKursu
		/// </summary>
		[XmlElement("DATA_KURSU")]
		public string Tag_DataKursu { get; set; }

		/// <summary>
		/// WartoscZakupu
		/// </summary>
		[XmlElement("WARTOSC_ZAKUPU")]
		public string Tag_WartoscZakupu { get; set; }

		/// <summary>
		/// Pozycja
		/// </summary>
		[XmlArray("POZYCJE")]
		[XmlArrayItem("POZYCJA", typeof(XML_PozyDokumSprz))]
		public List<XML_PozyDokumSprz> Tag_Pozycja { get; set; }

		/// <summary>
		/// PozycjaKD
		/// </summary>
		[XmlArray("KWOTY_DODATKOWE")]
		[XmlArrayItem("POZYCJA_KD", typeof(XML_PozyKD_DokSprz))]
		public List<XML_PozyKD_DokSprz> Tag_PozycjaKD { get; set; }

		/// <summary>
		/// Platnosc
		/// </summary>
		[XmlArray("PLATNOSCI")]
		[XmlArrayItem("PLATNOSC", typeof(XML_Platnosci_DokSprz))]
		public List<XML_Platnosci_DokSprz> Tag_Platnosc { get; set; }

		/// <summary>
		/// Written as a KODY_JPK wrapper containing one KOD_JPK element per entry. If the list is
		/// null, the wrapper is left out. If the list is empty, an empty wrapper is written.
		/// </summary>
		[XmlArray("KODY_JPK")]
		[XmlArrayItem("KOD_JPK")]
		public List<KodJpk> KodyJpk { get; set; }
    }
}
