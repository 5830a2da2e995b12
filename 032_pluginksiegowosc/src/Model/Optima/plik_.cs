/*
 * Plain data classes mapped to XML by XmlSerializer attributes, with no logic and no shared state.
 * Each public property carries the exact element name it is read from and written to, so a
 * serializer built for one of these types turns XML into an object graph and back without custom
 * code. XML_Kontrahenci wraps a list of XML_JedenKontrahent, and XML_JedenDokumZaku carries four
 * nested lists. Every scalar property is a string, so callers own all date, number and flag
 * formatting.
 */
namespace plugin_ksiegowosc.Model.Optima
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds one record as flat string elements followed by four wrapped collections; the
    /// serializer relies on the implicit public parameterless constructor this class has.
    /// </summary>
    public class XML_JedenDokumZaku
    {
        /// <summary>
        /// Whatever text the caller assigns is written verbatim with no validation, and a null
        /// value makes the serializer omit the element entirely instead of writing an empty one;
        /// the same holds for every string property below.
        /// </summary>
        [XmlElement("ID_ZRODLA")] public string Tag_IdZrodla { get; set; }

        [XmlElement("REJESTR")] public string Tag_Rejestr { get; set; }

        /// <summary>
        /// Dates travel as raw text: the serializer neither parses nor formats them, so the caller
        /// must supply them already in the layout the reader of the file expects.
        /// </summary>
        [XmlElement("DATA_WYSTAWIENIA")] public string Tag_DataWystaw { get; set; }

        [XmlElement("DATA_ZAKUPU")] public string Tag_DataZaku { get; set; }

        [XmlElement("DATA_WPLYWU")] public string Tag_DataWplywu { get; set; }

        [XmlElement("TERMIN")] public string Tag_Termin { get; set; }

        [XmlElement("NUMER")] public string Tag_Numer { get; set; }

        [XmlElement("KOREKTA")] public string Tag_Korekta { get; set; }

        [XmlElement("KOREKTA_NUMER")] public string Tag_KorektaNr { get; set; }

        [XmlElement("EKSPORT")] public string Tag_Eksport { get; set; }

        [XmlElement("TYP_PODMIOTU")] public string Tag_TypPodmiotu { get; set; }

        [XmlElement("PODMIOT")] public string Tag_Podmiot { get; set; }

        [XmlElement("PODMIOT_NIP")] public string Tag_PodmiotNIP { get; set; }

        [XmlElement("NAZWA1")] public string Tag_Nazwa1 { get; set; }

        [XmlElement("NIP_KRAJ")] public string Tag_NIPKraj { get; set; }

        [XmlElement("NIP")] public string Tag_NIP { get; set; }

        [XmlElement("KRAJ")] public string Tag_Kraj { get; set; }

        [XmlElement("ULICA")] public string Tag_Ulica { get; set; }

        [XmlElement("MIASTO")] public string Tag_Miasto { get; set; }

        [XmlElement("KOD_POCZTOWY")] public string Tag_KodPocztowy { get; set; }

        [XmlElement("POCZTA")] public string Tag_Poczta { get; set; }

        [XmlElement("PESEL")] public string Tag_Pesel { get; set; }

        [XmlElement("TYP_PLATNIKA")] public string Tag_TypPlatnika { get; set; }

        [XmlElement("PLATNIK")] public string Tag_Platnik { get; set; }

        [XmlElement("PLATNIK_NIP")] public string Tag_PlatnikNIP { get; set; }

        [XmlElement("OPIS")] public string Tag_OpisDokum { get; set; }

        [XmlElement("FORMA_PLATNOSCI")] public string Tag_FormaPlatnosci { get; set; }

        [XmlElement("DEKLARACJA_VATUE")] public string Tag_DeklaracjaVatUE { get; set; }

        [XmlElement("WALUTA")] public string Tag_Waluta { get; set; }

        /// <summary>
        /// Rate and quotation figures are plain text too, so the decimal separator comes from
        /// however the caller formatted the number, not from the serializer's invariant-culture
        /// handling of numeric types.
        /// </summary>
        [XmlElement("KURS_WALUTY")] public string Tag_WalutaKurs { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ILE")] public string Tag_WalutaNotowIle { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ZA_ILE")] public string Tag_WalutaNotowZaIle { get; set; }

        [XmlElement("DATA_KURSU")] public string Tag_DataKursu { get; set; }

        /// <summary>
        /// XmlArray with XmlArrayItem writes one wrapper element with each list entry as a child
        /// element of the item name; a null list omits the wrapper, while an empty list writes an
        /// empty wrapper.
        /// </summary>
        [XmlArray("POZYCJE")]
        [XmlArrayItem("POZYCJA")]
        public List<XML_PozyDokumZaku> Tag_Pozycja { get; set; }

        [XmlArray("KWOTY_DODATKOWE")]
        [XmlArrayItem("POZYCJA_KD")]
        public List<XML_PozyKD_DokZaku> Tag_PozycjaKD { get; set; }

        [XmlArray("PLATNOSCI")]
        [XmlArrayItem("PLATNOSC")]
        public List<XML_Platnosci_DokZaku> Tag_Platnosc { get; set; }

        /// <summary>
        /// On reading, a missing wrapper leaves its list property null, so code that walks any of
        /// these four lists after deserialization has to check for null first.
        /// </summary>
        [XmlArray("ATRYBUTY")]
        [XmlArrayItem("ATRYBUT")]
        public List<XML_Atrybuty_DokZaku> Tag_Atrybut { get; set; }
    }

    /// <summary>
    /// One record per KONTRAHENT element of XML_Kontrahenci; apart from the nested ADRESY object,
    /// every member is a string.
    /// </summary>
    public class XML_JedenKontrahent
    {
        [XmlElement("ID_ZRODLA")] public string Tag_IdZrodla { get; set; }

        [XmlElement("AKRONIM")] public string Tag_Akronim { get; set; }

        [XmlElement("RODZAJ")] public string Tag_Rodzaj { get; set; }

        /// <summary>
        /// Only the attribute string decides the element name, so the differing property spelling
        /// here has no effect on the XML, and renaming the property is harmless.
        /// </summary>
        [XmlElement("EKSPORT")] public string Tag_Export { get; set; }

        [XmlElement("FINALNY")] public string Tag_Finalny { get; set; }

        [XmlElement("PLATNIK_VAT")] public string Tag_PlatnikVAT { get; set; }

        [XmlElement("NIEAKTYWNY")] public string Tag_Nieaktywny { get; set; }

        [XmlElement("ROLNIK")] public string Tag_Rolnik { get; set; }

        [XmlElement("FORMA_PLATNOSCI")] public string Tag_FormaPlatnosci { get; set; }

        [XmlElement("NIE_PODLEGA_ROZLICZENIU")] public string Tag_NiePodlegaRozliczeniu { get; set; }

        [XmlElement("KOD_TRANSAKCJI")] public string Tag_KodTransakcji { get; set; }

        [XmlElement("ODBIORCA")] public string Tag_Odbiorca { get; set; }

        /// <summary>
        /// The element is KRAJ_ISO although the property is Tag_Kraj, so match the file by element
        /// name, not by property name.
        /// </summary>
        [XmlElement("KRAJ_ISO")] public string Tag_Kraj { get; set; }
        /// <summary>
        /// A class-typed property under XmlElement nests that object's own mapped elements inside a
        /// single ADRESY element; when the property is null the element is left out.
        /// </summary>
        [XmlElement("ADRESY")]   public XML_Adresy Tag_Adresy { get; set; }

        [XmlElement("WALUTA")] public string Tag_Waluta { get; set; }
    }

    /// <summary>
    /// When serialized on its own this acts as the root, and with no XmlRoot attribute the
    /// serializer names the root element after the class, XML_Kontrahenci.
    /// </summary>
    public class XML_Kontrahenci
    {
        [XmlElement("BAZA_ZRD_ID")] public string Tag_BazaZrdId  { get; set; }
        [XmlElement("BAZA_DOC_ID")] public string Tag_BazaDocId  { get; set; }

        /// <summary>
        /// XmlElement on a list, unlike XmlArray, writes one KONTRAHENT element per entry directly
        /// under the parent with no wrapper, and on reading gathers every KONTRAHENT element into
        /// this list.
        /// </summary>
        [XmlElement("KONTRAHENT")] public List<XML_JedenKontrahent> Tag_LstKontr { get; set; }

        /// <summary>
        /// The initializer runs in the constructor, so a new object writes 2.00 unless changed, and
        /// a file read without WERSJA keeps 2.00 instead of null; a file that contains WERSJA
        /// overwrites it.
        /// </summary>
        [XmlElement("WERSJA")]      public string Tag_OptimaWersja { get; set; } = "2.00";
    }

    /// <summary>
    /// Maps the same element names as XML_Platnosci_DokRoz member for member, but the two are
    /// separate types, so an edit to one mapping is not picked up by the other.
    /// </summary>
    public class XML_Platnosci_DokPrzy
    {
        /// <summary>
        /// The element name contains non-ASCII letters, so it matches only when the XML text is
        /// decoded with the encoding it was written in; a wrong decoding silently leaves this
        /// property null.
        /// </summary>
        [XmlElement("ID_ŹRÓDLA_PLAT")] public string Tag_ZrodloId { get; set; }

        [XmlElement("TERMIN_PLAT")] public string Tag_Termin { get; set; }

        [XmlElement("FORMA_PLATNOSCI_PLAT")] public string Tag_Forma { get; set; }

        [XmlElement("FORMA_PLATNOSCI_ID_PLAT")] public string Tag_FormaId { get; set; }

        /// <summary>
        /// KWOTA_PLN here and KWOTA_PLN_PLAT on Tag_KwotaSysPLN are distinct elements that can both
        /// appear, each written only when its own property is non-null.
        /// </summary>
        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("KIERUNEK")] public string Tag_Kierunek { get; set; }

        [XmlElement("KONTO")] public string Tag_Konto { get; set; }

        [XmlElement("WALUTA_PLAT")] public string Tag_Waluta { get; set; }

        [XmlElement("KURS_WALUTY_PLAT")] public string Tag_WalutaKurs { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ILE_PLAT")] public string Tag_WalutaNotowIle { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ZA_ILE_PLAT")] public string Tag_WalutaNotowZaIle { get; set; }

        [XmlElement("KWOTA_PLN_PLAT")] public string Tag_KwotaSysPLN { get; set; }

        [XmlElement("PODLEGA_ROZLICZENIU")] public string Tag_PodlegaRozlicz { get; set; }

        [XmlElement("DATA_KURSU_PLAT")] public string Tag_DataKursu { get; set; }

        [XmlElement("WALUTA_DOK_PLAT")] public string Tag_WalutaDok { get; set; }

        [XmlElement("PLATNOSC_TYP_PODMIOTU")] public string Tag_PodmiotTyp { get; set; }

        [XmlElement("PLATNOSC_PODMIOT")] public string Tag_Podmiot { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_ID")] public string Tag_PodmiotId { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_NIP")] public string Tag_PodmiotNIP { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_RACHUNEK_NR")]
        public string Tag_PodmiotRachNr { get; set; }

        [XmlElement("KATEGORIA")] public string Tag_Kategoria { get; set; }

        [XmlElement("KATEGORIA_ID")] public string Tag_KategoriaId { get; set; }

        /// <summary>
        /// The four ELIXIR_O elements are independent, so any subset can be present and each
        /// missing one reads back as null.
        /// </summary>
        [XmlElement("ELIXIR_O_1")] public string Tag_Elixir1 { get; set; }

        [XmlElement("ELIXIR_O_2")] public string Tag_Elixir2 { get; set; }

        [XmlElement("ELIXIR_O_3")] public string Tag_Elixir3 { get; set; }

        [XmlElement("ELIXIR_O_4")] public string Tag_Elixir4 { get; set; }
    }

    /// <summary>
    /// Kept as its own type though its mapping duplicates XML_Platnosci_DokPrzy, so each can be
    /// used as a separate list item type.
    /// </summary>
    public class XML_Platnosci_DokRoz
    {
        /// <summary>
        /// Same non-ASCII element name as in XML_Platnosci_DokPrzy, with the same dependence on
        /// correct decoding of the file.
        /// </summary>
        [XmlElement("ID_ŹRÓDLA_PLAT")] public string Tag_ZrodloId { get; set; }

        [XmlElement("TERMIN_PLAT")] public string Tag_Termin { get; set; }

        [XmlElement("FORMA_PLATNOSCI_PLAT")] public string Tag_Forma { get; set; }

        [XmlElement("FORMA_PLATNOSCI_ID_PLAT")] public string Tag_FormaId { get; set; }

        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("KIERUNEK")] public string Tag_Kierunek { get; set; }

        [XmlElement("KONTO")] public string Tag_Konto { get; set; }

        [XmlElement("WALUTA_PLAT")] public string Tag_Waluta { get; set; }

        [XmlElement("KURS_WALUTY_PLAT")] public string Tag_WalutaKurs { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ILE_PLAT")] public string Tag_WalutaNotowIle { get; set; }

        [XmlElement("NOTOWANIE_WALUTY_ZA_ILE_PLAT")] public string Tag_WalutaNotowZaIle { get; set; }

        [XmlElement("KWOTA_PLN_PLAT")] public string Tag_KwotaSysPLN { get; set; }

        [XmlElement("PODLEGA_ROZLICZENIU")] public string Tag_PodlegaRozlicz { get; set; }

        [XmlElement("DATA_KURSU_PLAT")] public string Tag_DataKursu { get; set; }

        [XmlElement("WALUTA_DOK_PLAT")] public string Tag_WalutaDok { get; set; }

        [XmlElement("PLATNOSC_TYP_PODMIOTU")] public string Tag_PodmiotTyp { get; set; }

        [XmlElement("PLATNOSC_PODMIOT")] public string Tag_Podmiot { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_ID")] public string Tag_PodmiotId { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_NIP")] public string Tag_PodmiotNIP { get; set; }

        [XmlElement("PLATNOSC_PODMIOT_RACHUNEK_NR")]
        public string Tag_PodmiotRachNr { get; set; }

        [XmlElement("KATEGORIA")] public string Tag_Kategoria { get; set; }

        [XmlElement("KATEGORIA_ID")] public string Tag_KategoriaId { get; set; }

        [XmlElement("ELIXIR_O_1")] public string Tag_Elixir1 { get; set; }

        [XmlElement("ELIXIR_O_2")] public string Tag_Elixir2 { get; set; }

        [XmlElement("ELIXIR_O_3")] public string Tag_Elixir3 { get; set; }

        [XmlElement("ELIXIR_O_4")] public string Tag_Elixir4 { get; set; }
    }
}
