using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// Dane dokumentu wewnetrznego przychodu
    /// </summary>
    public class XML_JedenDokumPrzy
    {
        /// <summary>
        /// IdZrodla
        /// </summary>
        [XmlElement("ID_ZRODLA")]
        public string Tag_IdZrodla { get; set; }

        /// <summary>
        /// Symbol_Dokum
        /// </summary>
        [XmlElement("SYMBOL_DOKUMENTU")]
        public string Tag_Symbol_Dokum { get; set; }

        /// <summary>
        /// DataWystaw
        /// </summary>
        [XmlElement("DATA_WYSTAWIENIA")]
        public string Tag_DataWystaw { get; set; }

        /// <summary>
        /// DataOperac
        /// </summary>
        [XmlElement("DATA_OPERACJI")]
        public string Tag_DataOperac { get; set; }

        /// <summary>
        /// DataWplywu
        /// </summary>
        [XmlElement("DATA_WPLYWU")]
        public string Tag_DataWplywu { get; set; }

        /// <summary>
        /// Numer
        /// </summary>
        [XmlElement("NUMER")]
        public string Tag_Numer { get; set; }

        /// <summary>
        /// NumerObcy
        /// </summary>
        [XmlElement("NUMER_OBCY")]
        public string Tag_NumerObcy { get; set; }

        /// <summary>
        /// Rejestr
        /// </summary>
        [XmlElement("REJESTR")]
        public string Tag_Rejestr { get; set; }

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
        /// Nazwa2
        /// </summary>
        [XmlElement("NAZWA2")]
        public string Tag_Nazwa2 { get; set; }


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
        /// Wojewodztwo
        /// </summary>
        [XmlElement("WOJEWÓDZTWO")]
        public string Tag_Wojewodztwo { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        [XmlElement("POWIAT")]
        public string Tag_Powiat { get; set; }

        /// <summary>
        /// Gmina
        /// </summary>
        [XmlElement("GMINA")]
        public string Tag_Gmina { get; set; }

        /// <summary>
        /// Ulica
        /// </summary>
        [XmlElement("ULICA")]
        public string Tag_Ulica { get; set; }

        /// <summary>
        /// NrDomu
        /// </summary>
        [XmlElement("NR_DOMU")]
        public string Tag_NrDomu { get; set; }

        /// <summary>
        /// NrLokalu
        /// </summary>
        [XmlElement("NR_LOKALU")]
        public string Tag_NrLokalu { get; set; }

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
        /// Dodatkowe
        /// </summary>
        [XmlElement("DODATKOWE")]
        public string Tag_Dodatkowe { get; set; }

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
        /// PlatnikId
        /// </summary>
        [XmlElement("PLATNIK_ID")]
        public string Tag_PlatnikId { get; set; }

        /// <summary>
        /// PlatnikNIP
        /// </summary>
        [XmlElement("PLATNIK_NIP")]
        public string Tag_PlatnikNIP { get; set; }

        /// <summary>
        /// PlatnikRachNr
        /// </summary>
        [XmlElement("PLATNIK_RACHUNEK_NR")]
        public string Tag_PlatnikRachNr { get; set; }

        /// <summary>
        /// Kategoria
        /// </summary>
        [XmlElement("KATEGORIA")]
        public string Tag_Kategoria { get; set; }

        /// <summary>
        /// OpisDokum
        /// </summary>
        [XmlElement("OPIS")]
        public string Tag_OpisDokum { get; set; }

        /// <summary>
        /// KwotaRazem
        /// </summary>
        [XmlElement("KWOTA_RAZEM")]
        public string Tag_KwotaRazem { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        [XmlElement("WALUTA")]
        public string Tag_Waluta { get; set; }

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
        /// KwotaRazemPLN
        /// </summary>
        [XmlElement("KWOTA_RAZEM_PLN")]
        public string Tag_KwotaRazemPLN { get; set; }

        /// <summary>
        /// KontrolaSumy
        /// </summary>
        [XmlElement("KONTROLA_SUMY")]
        public string Tag_KontrolaSumy { get; set; }

        /// <summary>
        /// GenerPlat
        /// </summary>
        [XmlElement("GENERACJA_PLATNOSCI")]
        public string Tag_GenerPlat { get; set; }

        /// <summary>
        /// FormaPlat
        /// </summary>
        [XmlElement("FORMA_PLATNOSCI")]
        public string Tag_FormaPlat { get; set; }

        /// <summary>
        /// Termin
        /// </summary>
        [XmlElement("TERMIN")]
        public string Tag_Termin { get; set; }

        /// <summary>
        /// Pozycja
        /// </summary>
        [XmlArray("POZYCJE")]
        [XmlArrayItem("POZYCJA", typeof(XML_PozyDokumPrzy))]
        public List<XML_PozyDokumPrzy> Tag_Pozycja { get; set; }

        /// <summary>
        /// Platnosc
        /// </summary>
        [XmlArray("PLATNOSCI")]
        [XmlArrayItem("PLATNOSC", typeof(XML_Platnosci_DokPrzy))]
        public List<XML_Platnosci_DokPrzy> Tag_Platnosc { get; set; }
    }
}
