using System;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Advantec
{
    /// <summary>
    /// One Advantec document line. iddok links it to Header.Id, and kl_kod repeats the contractor
    /// code from the header.
    /// </summary>
    public class Position
    {
        [XmlElement("iddok")]
        public int IdDok { get; set; }

        [XmlElement("lp")]
        public int Lp { get; set; }

        [XmlElement("lpp")]
        public int Lpp { get; set; }

        /// <summary>
        /// 'N' (normalny) 
        /// 'D' (dodatkowy) 
        /// 'Z' (do zaliczenia na rat) – np. wycinany automat – zapamiętanie automatu jako czegoś należącego do firmy, bez odliczenia od podatków, itp). 
        /// </summary>
        [XmlElement("org")]
        public string Org { get; set; }

        [XmlElement("index")]
        public string Index { get; set; }

        [XmlElement("nazwa")]
        public string Nazwa { get; set; }

        [XmlElement("pkwiu")]
        public string Pkwiu { get; set; }

        [XmlElement("ilosc")]
        public decimal Ilosc { get; set; }

        /// <summary>
        /// Active= 1 Nieactive=0 
        /// </summary>
        [XmlElement("mag")]
        public int Mag { get; set; }

        [XmlElement("jm")]
        public string Jm { get; set; }

        [XmlElement("cenadok")]
        public decimal CenaDok { get; set; }

        [XmlElement("waluta")]
        public string Waluta { get; set; }

        /// <summary>
        /// kursd holds the document rate and kurs holds the line rate. They are separate values.
        /// </summary>
        [XmlElement("kursd")]
        public decimal KursDok { get; set; }

        [XmlElement("kurs")]
        public decimal Kurs { get; set; }

        [XmlElement("cena")]
        public decimal Cena { get; set; }

        [XmlElement("upust")]
        public decimal Upust { get; set; }

        [XmlElement("cenaost")]
        public decimal Cenaost { get; set; }

        [XmlElement("wartosc")]
        public decimal Wartosc { get; set; }

        [XmlElement("wartmag")]
        public decimal WartMag { get; set; }

        [XmlElement("cvat")]
        public string CVat { get; set; }

        [XmlElement("vat")]
        public decimal Vat { get; set; }

        /// <summary>
        /// Cena sprzedaży brutto
        /// </summary>
        [XmlElement("razem")]
        public decimal WartoscBrutto { get; set; }

        [XmlElement("kl_kod")]
        public string KthKod { get; set; }

        /// <summary>
        /// Unlike Header, this has no check for Year 1, so an unset DataWystawienia is written as
        /// "00010101". The empty setter is what makes the property serializable.
        /// </summary>
        [XmlElement("dat_wyst")]
        public string DatWyst
        {
            get { return DataWystawienia.ToString("yyyyMMdd"); }
            set { }
        }

        [XmlIgnore]
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// 1-normalna (wg cen kartotekowych) 
        /// 2-wg podanej ceny sprzedaży bez kosztów 
        /// 3-wg podanej ceny z kosztami
        /// </summary>
        [XmlElement("cenarodz")]
        public int Cenarodz { get; set; } = 1;
    }
}
