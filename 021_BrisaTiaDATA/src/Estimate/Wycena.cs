/*
 * Holds one record as settable properties. The money amounts keep the full value in private fields
 * and are rounded to two decimals only when read. A null amount is passed through as null.
 */
using System;

namespace BrisaTia.DATA.Estimate
{
    public class Wycena
    {
        public long Wycn { get; set; }
        public DateTime Utworzono { get; set; }
        public DateTime? Modyfikowano { get; set; }
        public int? NrWyc { get; set; }
        public string NrZamErp { get; set; }
        private decimal? cenaNetto;
        /// <summary>
        /// Math.Round without a mode uses banker's rounding, so a stored 10.125 reads back as 10.12
        /// and 10.135 reads back as 10.14. The setter keeps the unrounded value.
        /// </summary>
        public decimal? CenaNetto { get { return cenaNetto==null ? null : (decimal?)Math.Round((decimal)cenaNetto, 2); } set { cenaNetto = value; } }
        private decimal? cenaNettoWsp;
        public decimal? CenaNettoWsp { get { return cenaNettoWsp == null ? null : (decimal?)Math.Round((decimal)cenaNettoWsp, 2); } set { cenaNettoWsp = value; } }
        private decimal? cenaVat;
        public decimal? CenaVat { get { return cenaVat == null ? null : (decimal?)Math.Round((decimal)cenaVat, 2); } set { cenaVat = value; } }
        private decimal? cenaVatWsp;
        public decimal? CenaVatWsp { get { return cenaVatWsp == null ? null : (decimal?)Math.Round((decimal)cenaVatWsp, 2); } set { cenaVatWsp = value; } }
        /// <summary>
        /// Has no setter or backing field: it adds the already rounded CenaNetto and CenaVat, so
        /// 10.004 and 2.304 give 10.00 + 2.30 = 12.30. It returns null if either part is null.
        /// </summary>
        public decimal? CenaBrutto { get { return (CenaNetto != null && CenaVat != null) ? CenaNetto + CenaVat : null; } }
        private decimal? cenaBruttoWsp;
        public decimal? CenaBruttoWsp { get { return cenaBruttoWsp == null ? null : (decimal?)Math.Round((decimal)cenaBruttoWsp, 2); } set { cenaBruttoWsp = value; } }
        public int? IleTow { get; set; }
        public int? IlePozycjiTow { get; set; }
        public int? IlePozycjiOpe { get; set; }
        public string Waluta { get; set; }
        public string Username { get; set; }
        public string KhKod { get; set; }
        public string Komentarz { get; set; }
        public string Dla { get; set; }
        public string Tel { get; set; }
        public string Vin { get; set; }
        public string NrRej { get; set; }
        public int? Przebieg { get; set; }
        public decimal? TypTecdoc { get; set; }
        public string TypNazwa { get; set; }
        public string Wsk { get; set; }
    }
}
