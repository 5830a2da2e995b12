using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// Items, extra amounts and payments of the Optima documents (POZYCJA, POZYCJA_KD, PLATNOSC).
    /// As in the documents, every scalar is a string formatted by the caller; a null one is left
    /// out.
    /// </summary>
    public class XML_PozyDokumSprz
    {
        [XmlElement("KATEGORIA_POS")] public string Tag_Kategoria { get; set; }

        [XmlElement("STAWKA_VAT")] public string Tag_StawkaVat { get; set; }

        [XmlElement("STATUS_VAT")] public string Tag_StatusVat { get; set; }

        [XmlElement("NETTO")] public string Tag_Netto { get; set; }

        [XmlElement("VAT")] public string Tag_Vat { get; set; }

        [XmlElement("NETTO_SYS")] public string Tag_NettoSys { get; set; }

        [XmlElement("VAT_SYS")] public string Tag_VatSys { get; set; }

        [XmlElement("RODZAJ_SPRZEDAZY")] public string Tag_RodzajSprz { get; set; }
    }

    public class XML_PozyKD_DokSprz
    {
        [XmlElement("KATEGORIA_KD")] public string Tag_Kategoria { get; set; }

        [XmlElement("KWOTA_KD")] public string Tag_Kwota { get; set; }

        [XmlElement("KWOTA_PLN_KD")] public string Tag_KwotaPLN { get; set; }
    }

    /// <summary>
    /// Same element layout as the payments of the other documents (XML_Platnosci_DokPrzy).
    /// </summary>
    public class XML_Platnosci_DokSprz
    {
        [XmlElement("ID_ŹRÓDLA_PLAT")] public string Tag_ZrodloId { get; set; }

        [XmlElement("TERMIN_PLAT")] public string Tag_Termin { get; set; }

        [XmlElement("FORMA_PLATNOSCI_PLAT")] public string Tag_Forma { get; set; }

        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("KIERUNEK")] public string Tag_Kierunek { get; set; }

        [XmlElement("WALUTA_PLAT")] public string Tag_Waluta { get; set; }

        [XmlElement("KURS_WALUTY_PLAT")] public string Tag_WalutaKurs { get; set; }

        [XmlElement("KWOTA_PLN_PLAT")] public string Tag_KwotaSysPLN { get; set; }

        [XmlElement("PODLEGA_ROZLICZENIU")] public string Tag_PodlegaRozlicz { get; set; }
    }

    public class XML_PozyDokumZaku
    {
        [XmlElement("KATEGORIA_POS")] public string Tag_Kategoria { get; set; }

        [XmlElement("STAWKA_VAT")] public string Tag_StawkaVat { get; set; }

        [XmlElement("STATUS_VAT")] public string Tag_StatusVat { get; set; }

        [XmlElement("NETTO")] public string Tag_Netto { get; set; }

        [XmlElement("VAT")] public string Tag_Vat { get; set; }

        [XmlElement("NETTO_SYS")] public string Tag_NettoSys { get; set; }

        [XmlElement("VAT_SYS")] public string Tag_VatSys { get; set; }

        [XmlElement("RODZAJ_ZAKUPU")] public string Tag_RodzajZaku { get; set; }

        [XmlElement("ODLICZENIA_VAT")] public string Tag_OdliczeniaVat { get; set; }
    }

    public class XML_PozyKD_DokZaku
    {
        [XmlElement("KATEGORIA_KD")] public string Tag_Kategoria { get; set; }

        [XmlElement("KWOTA_KD")] public string Tag_Kwota { get; set; }

        [XmlElement("KWOTA_PLN_KD")] public string Tag_KwotaPLN { get; set; }
    }

    public class XML_Platnosci_DokZaku
    {
        [XmlElement("ID_ŹRÓDLA_PLAT")] public string Tag_ZrodloId { get; set; }

        [XmlElement("TERMIN_PLAT")] public string Tag_Termin { get; set; }

        [XmlElement("FORMA_PLATNOSCI_PLAT")] public string Tag_Forma { get; set; }

        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("KIERUNEK")] public string Tag_Kierunek { get; set; }

        [XmlElement("WALUTA_PLAT")] public string Tag_Waluta { get; set; }

        [XmlElement("KURS_WALUTY_PLAT")] public string Tag_WalutaKurs { get; set; }

        [XmlElement("KWOTA_PLN_PLAT")] public string Tag_KwotaSysPLN { get; set; }

        [XmlElement("PODLEGA_ROZLICZENIU")] public string Tag_PodlegaRozlicz { get; set; }
    }

    /// <summary>
    /// One line of an other receipt or issue: its category, amount and description.
    /// </summary>
    public class XML_PozyDokumPrzy
    {
        [XmlElement("KATEGORIA_POS")] public string Tag_Kategoria { get; set; }

        [XmlElement("KWOTA")] public string Tag_Kwota { get; set; }

        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("OPIS_POS")] public string Tag_Opis { get; set; }
    }

    public class XML_PozyDokumRoz
    {
        [XmlElement("KATEGORIA_POS")] public string Tag_Kategoria { get; set; }

        [XmlElement("KWOTA")] public string Tag_Kwota { get; set; }

        [XmlElement("KWOTA_PLN")] public string Tag_KwotaPLN { get; set; }

        [XmlElement("OPIS_POS")] public string Tag_Opis { get; set; }
    }
}
