/*
 * Holds the header fields of one document and maps each property to a fixed element name. Dates
 * are kept in DateTime properties hidden from serialization. Paired string properties turn them
 * into eight-digit yyyyMMdd text through Format, which gives an empty element for an unset date.
 * Amounts are decimals and are always written, zero included.
 */
using System;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Advantec
{
    public class Header
    {
        /// <summary>
        /// Id is written as iddok, the same element name Position uses for its IdDok.
        /// </summary>
        [XmlElement("iddok")]
        public int Id { get; set; }

        /// <summary>
        /// rodzaj rejestru: SP – sprzedaż, ZA – zakup, PRZ -przyjęcia , RO – rozchody, INW – inwentarz. 
        /// </summary>
        [XmlElement("typ")]
        public string Typ { get; set; }

        [XmlElement("rok")]
        public string Rok { get; set; }
        [XmlElement("kod")]
        public string Kod { get; set; }
        [XmlElement("numer")]
        public string Numer { get; set; }
        /// <summary>
        /// W przypadku rejestru sprzedaży lub zakupu jest to numer (oznaczenie) faktury korygowanej, natomiast w przypadku rejestru kasa jest to nr kwitu (gotówkowego dowodu zakupu wewnętrznego) 
        /// </summary>
        [XmlElement("ZakDok")]
        public string NumerOryginalu { get; set; }
        [XmlElement("KontoW")]
        public string KontoW { get; set; }
        [XmlElement("kl_kod")]
        public string KthKod { get; set; }
        [XmlElement("kl_nazwa")]
        public string KthNazwa { get; set; }
        [XmlElement("kl_adres")]
        public string KthAdres { get; set; }
        [XmlElement("kl_nip")]
        public string KthNip { get; set; }

        /// <summary>
        /// XmlSerializer only serializes read/write properties, so the setter exists but discards
        /// any value; the text always comes from DatWystawienia.
        /// </summary>
        [XmlElement("dat_wyst")]
        public string DatWystawieniaXML {
            get { return Format(DatWystawienia); }
            set { }
        }

        [XmlIgnore]
        public DateTime DatWystawienia { get; set; }


        [XmlElement("dat_sp")]
        public string DatSprzedazyXML {
            get { return Format(DatSprzedazy); }
            set { }
        }

        [XmlIgnore]
        public DateTime DatSprzedazy { get; set; }


        [XmlElement("dat_za")]
        public string DatZakupuXML {
            get { return Format(DatZakupu); }
            set { }
        }

        [XmlIgnore]
        public DateTime DatZakupu { get; set; }


        /// <summary>
        /// Formats Termin, which is declared further down beside the amounts.
        /// </summary>
        [XmlElement("termin")]
        public string TerminXML {
            get { return Format(Termin); }
            set { }
        }
        [XmlIgnore]
        public DateTime DataOryginalu { get; set; }

        /// <summary>
        /// Same pattern as the other dates: an unset DataOryginalu gives an empty ZakDat element.
        /// </summary>
        [XmlElement("ZakDat")]
        public string DataOryginaluXML {
            get { return Format(DataOryginalu); }
            set { }
        }
        [XmlIgnore]
        public DateTime DataOtrzymaniaOryginalu { get; set; }

        [XmlElement("ZakDatO")]
        public string DataOtrzymaniaOryginaluXML {
            get { return Format(DataOtrzymaniaOryginalu); }
            set { }
        }
        [XmlIgnore]
        public DateTime Termin { get; set; }
        /// <summary>
        /// These three amounts and the three pl_ amounts are independent values; nothing here keeps
        /// netto plus vat equal to brutto.
        /// </summary>
        [XmlElement("kw_netto")]
        public decimal KwotanNetto { get; set; }
        [XmlElement("kw_vat")]
        public decimal KwotaVat { get; set; }
        [XmlElement("kw_brutto")]
        public decimal KwotaBrutto { get; set; }
        [XmlElement("pl_netto")]
        public decimal PlnNetto { get; set; }
        [XmlElement("pl_vat")]
        public decimal PlnVat { get; set; }
        [XmlElement("pl_brutto")]
        public decimal PlnBrutto { get; set; }
        /// <summary>
        /// Symbol
        /// </summary>
        [XmlElement("waluta")]
        public string Waluta { get; set; }
        /// <summary>
        /// Wartownik struktury dokumentu. Pole nieobowiązkowe
        /// </summary>
        [XmlElement("wzorce")]
        public string Wzorce { get; set; }
        /// <summary>
        /// Przyczyna korekty (do opisu dokumentu)
        /// </summary>
        [XmlElement("przyczyna")]
        public string Przyczyna { get; set; }
        /// <summary>
        /// 1-korekta, 0-nie
        /// </summary>
        [XmlElement("koryg")]
        public int Koryg { get; set; }
        /// <summary>
        /// 1.00 - nie podaje się 0.00
        /// </summary>
        [XmlElement("kurs")]
        public decimal Kurs { get; set; }

        /// <summary>
        /// Written as T or F through BoolXml; if it is left null, the element is omitted rather
        /// than written as F.
        /// </summary>
        [XmlElement("anulow")]
        public BoolXml Anulow { get; set; }
        /// <summary>
        /// Do opisu
        /// </summary>
        [XmlElement("uwagi1")]
        public string Uwagi1 { get; set; }

        /// <summary>
        /// Returns an empty string for default(DateTime), whose year is 1, so a date that was never
        /// assigned yields an empty element; any other date becomes year, zero-padded month and
        /// zero-padded day, eight digits in all.
        /// </summary>
        private string Format(DateTime data)
        {
            if (data.Year == 1)
            {
                return string.Empty;
            }

            return data.ToString("yyyyMMdd");
        }
    }
}
