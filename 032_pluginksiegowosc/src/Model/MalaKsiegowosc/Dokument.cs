/*
 * Models one accounting document and renders it as a numbered INI section. ToINI writes the fixed
 * header keys, then either KONTO or the REJESTR/KOLUMNA pair, then one or two lines per VAT rate
 * through Vaty. After those come the gross amount, the correction flag, the optional receipt and
 * delivery dates, and the contractor block from Kontrahent. Dates are written as dd/MM/yyyy and
 * amounts with the invariant culture, so the text does not depend on the machine's regional
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Model.MalaKsiegowosc
{
    public class Dokument
    {
        public string Typ { get; set; } = "Dokument księgowy";
        public string NumerEwidencji { get; set; }
        public string OpodatkowanoW { get; set; } = "PL";
        public Kth Kontrahent { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime Data { get; set; }
        public string Opis { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// MinValue marks the date as unset, and ToINI then leaves out its key.
        /// </summary>
        public DateTime DataOtrzymania { get; set; } = DateTime.MinValue;
        public DateTime DataDostawy { get; set; } = DateTime.MinValue;
        public int TypFaktury { get; set; }

        public List<RacV> StawkiVat { get; set; }

        public decimal KwotaBrutto { get; set; }

        public bool Korekta { get; set; }


        /// <summary>
        /// Rejest and Kolumna are written only when Konto is null or empty.
        /// </summary>
        public int Rejest { get; set; } = 1;
        public int Kolumna { get; set; } = 7;

        public string Konto { get; set; }

        /// <summary>
        /// The INI section of this document; nr is its position in the file, counted from 1.
        /// </summary>
        public string ToINI(int nr)
        {
            // Kontrahent and StawkiVat are dereferenced unconditionally, so both must be set
            // before this is called.
            var txt = new StringBuilder();
            txt.AppendLine($"[Dokument {nr}]");
            txt.AppendLine("TYP=" + this.Typ);
            // A null or whitespace-only NumerEwidencji omits the key entirely rather than writing
            // an empty value.
            if (!string.IsNullOrWhiteSpace(this.NumerEwidencji))
                txt.AppendLine("NUMER EWIDENCJI=" + NumerEwidencji);
            txt.AppendLine("NUMER DOKUMENTU=" + NumerDokumentu);
            txt.AppendLine("DATA=" + Format(this.Data));
            txt.AppendLine("OPIS=" + this.Opis);
            if (string.IsNullOrEmpty(this.Konto))
            {
                txt.AppendLine($"REJESTR={Rejest}");
                txt.AppendLine($"KOLUMNA={Kolumna}");
            }
            else
            {
                txt.AppendLine("KONTO=" + this.Konto);
            }
            Vaty(txt);
            txt.AppendLine("KWOTA=" + Format(this.KwotaBrutto));
            txt.AppendLine("KOREKTA=" + (this.Korekta ? "TAK" : "NIE"));
            if (DataOtrzymania > DateTime.MinValue)
                txt.AppendLine("DATA OTRZYMANIA=" + Format(this.DataOtrzymania));

            if (DataDostawy > DateTime.MinValue)
                txt.AppendLine("DATA DOSTAWY=" + Format(this.DataDostawy));
            txt.AppendLine("KONTRAHENT=" + Kontrahent.NAZWA);
            txt.AppendLine("KONTRAHENT-NAZWA PELNA=" + Kontrahent.NAZWAD);
            txt.AppendLine("KONTRAHENT-ULICA=" + Kontrahent.ADRES);
            txt.AppendLine("KONTRAHENT-MIEJSCOWOSC=" + Kontrahent.MIASTO);
            txt.AppendLine("KONTRAHENT-KOD POCZTOWY=" + Kontrahent.KODPOCZT);

            txt.AppendLine("KONTRAHENT-NIP=" + this.Kontrahent.NIP);
            return txt.ToString();
        }

        /// <summary>
        /// The codes ZW, NP and OO each get one net-only line under their own key; every other code
        /// gets both a NETTO and a VAT line.
        /// </summary>
        private void Vaty(StringBuilder sb)
        {
            foreach (var vat in StawkiVat)
            {
                if (vat.VATKOD == "ZW")
                {
                    sb.AppendLine($"NETTO ZWOLNIONE={Format(vat.WartoscNetto)}");
                    continue;
                }
                if (vat.VATKOD == "NP")
                {
                    sb.AppendLine($"NETTO NIE PODLEGA={Format(vat.WartoscNetto)}");
                    continue;
                }
                if (vat.VATKOD == "OO")
                {
                    sb.AppendLine($"BEZ ODLICZEN={Format(vat.WartoscNetto)}");
                    continue;
                }
                // Numeric codes are zero-padded to two digits, so 5 gives NETTO-05 and VAT-05
                // while 23 stays 23. Non-numeric codes are used as they are.
                var k = int.TryParse(vat.VATKOD, out int proc) ? string.Format("{0:00}", proc) : vat.VATKOD;
                sb.AppendLine($"NETTO-{k}=" + Format(vat.WartoscNetto));
                sb.AppendLine($"VAT-{k}=" + Format(vat.WartoscVat));
            }
        }

        private static string Format(DateTime data)
        {
            // Quoted slashes stay literal, so the separator is / under any culture rather than the
            // culture's own date separator.
            return data.ToString("dd'/'MM'/'yyyy");
        }
        private static string Format(decimal wartosc)
        {
            // The invariant culture gives a dot separator with no digit grouping, so 1234.5 is
            // written as 1234.5.
            return wartosc.ToString(CultureInfo.InvariantCulture);
        }
    }
}
