/*
 * Holds the fields taken from one decoded input as plain strings, filled by
 * AztecDecoder.ParseXML2Data from the XML it builds. Values keep any suffix that WriteXml
 * appended, so an F.1 value arrives as text such as "1500kg" and not as a number. Which properties
 * are set depends on the piece count of the decoded text. The 45-piece layout fills
 * Posiadacz_Adres and Wlasciciel_Adres but not the Imie, Nazwisko, Kod, Gmina, Miasto, Ulica, Dom
 * or Klatka parts or the three ITS code fields. The 67-piece layout does the reverse, and any
 * property its layout lacks stays null.
 */
namespace IXVONO.Common
{
    public class AztecData
    {
        public string Numer_DR { get; set; }
        public string Rodzaj_pojazdu { get; set; }
        public string Przeznaczenie { get; set; }
        public string Rok_produkcji { get; set; }
        public string Dopuszczalna_ladownosc { get; set; }
        public string Dopuszczalny_nacisk_na_os { get; set; }
        public string Numer_karty_pojazdu { get; set; }
        
        /// <summary>
        /// From here many matching XML element names are short codes, such as F.1 for
        /// MaksymalnaMasa_F1 and D1 for DanePojazdu_D1, and ParseXML2Data holds the full mapping.
        /// </summary>
        public string MaksymalnaMasa_F1 { get; set; }
        public string MaksymalnaMasa_F2 { get; set; }
        public string MaksymalnaMasa_F3 { get; set; }
        public string MasaWlasna_G { get; set; }
        public string KategoriaPojazdu_J { get; set; }
        public string NumerHomologacjiTypu_K { get; set; }
        public string LiczbaOsi_L { get; set; }
        public string MaksymalnaMasaPrzyczepy_O1 { get; set; }
        public string MaksymalnaMasaPrzyczepy_O2 { get; set; }
        public string DaneSilnika_P1 { get; set; }
        public string DaneSilnika_P2 { get; set; }
        public string DaneSilnika_P3 { get; set; }
        public string StosunekMocyDoCiezaru_Q { get; set; }
        public string LiczbaMiejsc_S1 { get; set; }
        public string LiczbaMiejsc_S2 { get; set; }
        public string Organ_wydajacy1 { get; set; }
        public string Organ_wydajacy2 { get; set; }
        public string Organ_wydajacy3 { get; set; }
        public string Organ_wydajacy4 { get; set; }
        public string NumerRejestracyjny_A { get; set; }
        public string DanePojazdu_D1 { get; set; }
        public string DanePojazdu_D2 { get; set; }
        public string DanePojazdu_D3 { get; set; }
        public string DanePojazdu_D4 { get; set; }
        public string DanePojazdu_D5 { get; set; }
        public string NumerIdentyfikacyjny_E { get; set; }
        public string DataPierwszejRejestracji_B { get; set; }
        public string DataWydaniaDowodu_I { get; set; }
        public string WaznoscDowodu_H { get; set; }
        public string Posiadacz_Dowodu { get; set; }
        public string Posiadacz_Imie { get; set; }
        public string Posiadacz_Nazwisko { get; set; }
        public string Posiadacz_Pesel { get; set; }
        public string Posiadacz_Kod { get; set; }
        public string Posiadacz_Gmina { get; set; }
        public string Posiadacz_Miasto { get; set; }
        public string Posiadacz_Ulica { get; set; }
        public string Posiadacz_Dom { get; set; }
        public string Posiadacz_Klatka { get; set; }
        public string Wlasciciel_Dowodu { get; set; }
        public string Wlasciciel_Imie { get; set; }
        public string Wlasciciel_Nazwisko { get; set; }
        public string Wlasciciel_Pesel { get; set; }
        public string Wlasciciel_Kod { get; set; }
        public string Wlasciciel_Gmina { get; set; }
        public string Wlasciciel_Miasto { get; set; }
        public string Wlasciciel_Ulica { get; set; }
        public string Wlasciciel_Dom { get; set; }
        public string Wlasciciel_Klatka { get; set; }
        public string Identyfikator_ITS { get; set; }
        public string Rodzaj_pojazdu_kod_ITS { get; set; }
        public string Podrodzaj_pojazdu_kod_ITS { get; set; }
        public string Przeznaczenie_pojazdu_kod_ITS { get; set; }
        /// <summary>
        /// Filled only by the 45-piece layout, where each address arrives as a single piece.
        /// </summary>
        public string Posiadacz_Adres { get; set; }
        public string Wlasciciel_Adres { get; set; }
        
        /// <summary>
        /// Holds the complete indented XML that the other properties were read from, including
        /// elements left without text.
        /// </summary>
        public string XML { get; set; }

    }
}
