/*
 * Holds a customer's data for printouts. Each address field returns an explicitly set value or
 * else the matching private KTH* property, and Naglowek assembles these values into a trimmed
 * multi-line header.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace TeldaNix.Wydruki.Model
{
    [DebuggerDisplay("{Naglowek}")]
    public class Kontrahent
    {
        public string Nazwa
        {
            get { return this._nazwa ?? KTHNAZWA; }
            set { this._nazwa = value; }
        }
        string _nazwa = null;
        string KTHNAZWA { get; set; }
        public string KodPocztowy { get { return this._kodPocztowy ?? KTHKODPOCZT; } set { this._kodPocztowy = value; } }
        string _kodPocztowy = null;
        string KTHKODPOCZT { get; set; }

        public string Miasto
        {
            get { return this._miasto ?? KTHMIASTO; }
            set { this._miasto = value; }
        }
        string _miasto = null;
        string KTHMIASTO { get; set; }

        public string Adres
        {
            get { return this._adres ?? KTHADRES; }
            set { this._adres = value; }
        }
        string _adres = null;
        string KTHADRES { get; set; }

        public string NIP { get; set; }
        public string REGON { get; set; }
        public string PESEL { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }

        public string NipTekst { get { return String.IsNullOrWhiteSpace(NIP) ? "" : "NIP: " + NIP; } }
        /// <summary>
        /// The trailing space is removed by Naglowek's final Trim, because the phone line comes
        /// last there.
        /// </summary>
        public string TelefonTekst { get { return String.IsNullOrWhiteSpace(Telefon) ? "" : "tel.: " + Telefon + " "; } }
        public string EmailTekst { get { return String.IsNullOrWhiteSpace(Email) ? "" : "e-mail: " + Email; } }
        public string Naglowek
        {
            get
            {
                var sb = new StringBuilder();
                // Nazwa may be null here, unlike in Firma. AppendLine(null) then adds only an
                // empty line, which the final Trim removes.
                sb.AppendLine(Nazwa?.Trim());
                if (!String.IsNullOrWhiteSpace(Adres)) sb.AppendLine(Adres);
                string s2 = (KodPocztowy + " " + Miasto).Trim();
                if (!String.IsNullOrWhiteSpace(s2)) sb.AppendLine(s2);
                if (!String.IsNullOrWhiteSpace(NIP)) sb.AppendLine(NipTekst);
                // The phone line is added even when it is empty, and the closing Trim drops the
                // resulting trailing newline. Email is not part of this header.
                sb.AppendLine(TelefonTekst);
                return sb.ToString().Trim();
            }
        }
    }
}
