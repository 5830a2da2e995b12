/*
 * Holds a Fleet-namespace record's Id, Kod, Nazwa, address parts, Panstwo, phone, Nip and Typ.
 */
using System;

namespace SyroZa.Entities.Fleet
{
    public class KontrahentFlotowy
    {
        public long? Id { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string Adres { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        /// <summary>
        /// Joins the address parts on one line as "Adres, KodPocztowy Miasto", e.g. "Polna 1,
        /// 00-001 Warszawa"; null parts come out as empty text.
        /// </summary>
        public string KompletnyAdres { get { return string.Format("{1}, {2} {3}", Environment.NewLine, Adres, KodPocztowy, Miasto); } }
        public string Panstwo { get; set; }
        public string NumerTelefonu { get; set; }
        public string Nip { get; set; }
        public string Typ { get; set; }
    }
}
