/*
 * Describes cash/bank reports for XML export. RaportyKB holds section identifiers and a flat list
 * of RAPORT_KB elements. Each report holds its entries in a ZAPISY_KB wrapper, and each entry can
 * carry extra amounts. Most members have no attributes, so element names come from member names.
 * Null strings are omitted, decimals and ints are always written, and most dates and rates are
 * plain strings the caller must format.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class RaportyKB
    {
        public string BAZA_ZRD_ID;
        public string BAZA_DOC_ID;

        /// <summary>
        /// XmlElement without a name flattens the list: each report becomes a RAPORT_KB element
        /// directly under this one, with no wrapper.
        /// </summary>
        [XmlElement]
        public List<RAPORT_KB> RAPORT_KB { get; set; }
        /// <summary>
        /// Keeps 2.00 only with the parameterless constructor; the SekcjaInfo constructor
        /// overwrites it with info.Wersja, even when that is null.
        /// </summary>
        public string WERSJA = "2.00";

        /// <summary>
        /// Copies the three section values and starts an empty report list, so reports can be added
        /// at once.
        /// </summary>
        public RaportyKB(SekcjaInfo info)
        {
            WERSJA = info.Wersja;
            BAZA_DOC_ID = info.BazaDocelowa;
            BAZA_ZRD_ID = info.BazaZrodlowa;
            this.RAPORT_KB = new List<RAPORT_KB>();
        }

        /// <summary>
        /// XmlSerializer needs this constructor to create the object; RAPORT_KB stays null here, so
        /// adding reports fails until a list is assigned.
        /// </summary>
        public RaportyKB()
        {
        }
    }

    /// <summary>
    /// raport kasa/bank
    /// </summary>
    public class RAPORT_KB
    {
        public string ID_ZRODLA { get; set; }
        public string RACHUNEK { get; set; }
        public string DATA_OTWARCIA { get; set; }
        public string DATA_ZAMKNIECIA { get; set; }
        public string SYMBOL_DOKUMENTU { get; set; }
        public string NUMER { get; set; }
        public int NUMERATOR_NUMER_NR { get; set; }
        /// <summary>
        /// Created inline so entries can be added right away; with no attribute, it is written as a
        /// ZAPISY_KB wrapper holding one ZAPIS_KB element per entry.
        /// </summary>
        public List<ZAPIS_KB> ZAPISY_KB { get; set; } = new List<ZAPIS_KB>();

        public RAPORT_KB()
        {
        }
    }

    public class ZAPIS_KB
    {
        public string ID_ZRODLA_ZAPISU { get; set; }
        public string SYMBOL_DOKUMENTU_ZAPISU { get; set; }
        public string DATA_DOK { get; set; }
        public string NUMER_ZAPISU { get; set; }
        public string NUMERATOR_REJESTR { get; set; }
        public int NUMERATOR_NUMER_NR_ZAPISU { get; set; }
        public string NUMER_OBCY_ZAPISU { get; set; }
        public int LP { get; set; }
        public string TYP { get; set; }
        /// <summary>
        /// KWOTA and KWOTA_PLN are stored separately; nothing here derives one from the other
        /// through KURS_WALUTY.
        /// </summary>
        public decimal KWOTA { get; set; }
        public string WALUTA { get; set; }
        public string WALUTA_DOK { get; set; }
        public string KURS_WALUTY { get; set; }
        public decimal NOTOWANIE_WALUTY_ILE { get; set; }
        public decimal NOTOWANIE_WALUTY_ZA_ILE { get; set; }
        public string DATA_KURSU { get; set; }
        public decimal KWOTA_PLN { get; set; }
        public string KIERUNEK { get; set; }
        public string PODLEGA_ROZLICZENIU { get; set; }
        public string TYP_PODMIOTU { get; set; }
        public string JEST_WYNAGRODZENIEM { get; set; }
        public string PODMIOT { get; set; }
        public string PODMIOT_ID { get; set; }
        public string PODMIOT_NIP { get; set; }
        public string NAZWA1 { get; set; }
        public string NAZWA2 { get; set; }
        public string NAZWA3 { get; set; }
        public string KRAJ { get; set; }
        public string WOJEWÓDZTWO { get; set; }
        public string POWIAT { get; set; }
        public string GMINA { get; set; }
        public string ULICA { get; set; }
        public string NR_DOMU { get; set; }
        public string NR_LOKALU { get; set; }
        public string MIASTO { get; set; }
        public string KOD_POCZTOWY { get; set; }
        public string POCZTA { get; set; }
        public string DODATKOWE { get; set; }
        public string BANK_NR { get; set; }
        public string BANK_ID { get; set; }
        public string NR_RACHUNKU { get; set; }
        public string IBAN { get; set; }
        public string KARTA_KR { get; set; }
        public string KARTA_KR_NUMER { get; set; }
        /// <summary>
        /// Written only when it has a value, through the Specified convention below; unlike the
        /// string dates here, it is a DateTime in the standard XML date-time form.
        /// </summary>
        public DateTime? KARTA_KR_DW { get; set; }
        public bool KARTA_KR_DWSpecified => KARTA_KR_DW.HasValue;
        public string KATEGORIA { get; set; }
        public string KATEGORIA_ID { get; set; }
        public string OPIS { get; set; }
        public string KONTO { get; set; }
        public string SPLIT_PAYMENT { get; set; }
        public string ZAPIS_VAT { get; set; }
        public KwotyDodatkowe KWOTY_DODATKOWE { get; set; }
    }

    public class KwotyDodatkowe
    {
        /// <summary>
        /// Without attributes, the list becomes a POZYCJA wrapper whose items are named PozycjaKB,
        /// after the type.
        /// </summary>
        public List<PozycjaKB> POZYCJA { get; set; }
    }

    public class PozycjaKB
    {
        public string KATEGORIA_KD { get; set; }
        public string KATEGORIA_ID_KD { get; set; }
        public string KWOTA_PLN_KD { get; set; }
        public string KWOTA_KD { get; set; }
        public string KONTO_WN { get; set; }
        public string KONTO_MA { get; set; }
        public string WALUTA_POS { get; set; }
        public string KURS_NUMER_POS { get; set; }
        public string NOTOWANIE_WALUTY_ILE_POS { get; set; }
        public string NOTOWANIE_WALUTY_ZA_ILE_POS { get; set; }
        public string DATA_KURSU_POS { get; set; }
        public string OPIS_POS { get; set; }
        public string KATEGORIA_POS_2 { get; set; }
        public string KATEGORIA_ID_POS_2 { get; set; }
        public string OPIS_POZ_2 { get; set; }
    }
}
