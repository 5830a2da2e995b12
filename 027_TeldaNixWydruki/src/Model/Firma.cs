/*
 * Holds a company's data for printouts and builds a multi-line header text from it. Most public
 * properties return an explicitly set value and otherwise fall back to a private upper-case
 * property with the same content, so values assigned either way are read through one set of
 * properties. The *Tekst properties add a label and return an empty string for blank input, and
 * Naglowek joins the non-blank lines into one trimmed block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;

namespace TeldaNix.Wydruki.Model
{
    [DebuggerDisplay("{Naglowek}")]
    public class Firma
    {
        public string Nazwa
        {
            // Never returns null. Without an explicit value, Nazwa2 and Nazwa3 are joined by a
            // newline and trimmed, so with both unset the result is an empty string. An explicitly
            // set value is returned untrimmed.
            get { return _nazwa ?? (Nazwa2 + Environment.NewLine + Nazwa3)?.Trim('\r', '\n', ' ');}
            set { _nazwa = value; }
        }
        string _nazwa = null;
        string Nazwa2 { get; set; }
        string Nazwa3 { get; set; }
        public string Dodatkowe { get { return this._dodatkowe ?? NAZWA1; } set { this._dodatkowe = value; } }
        string _dodatkowe = null;
        public string Adres { get; set; }
        public string KodPocztowy { get { return this._kodPocztowy ?? KODPOCZT; } set { this._kodPocztowy = value; } }
        string _kodPocztowy = null;
        public string Miasto { get; set; }
        /// <summary>
        /// The order is explicit value, then MIASTOSPRZ, then Miasto. MIASTOSPRZ stores blank input
        /// as null, so setting it to "  " still falls through to Miasto.
        /// </summary>
        public string MiastoSprzedazy { get { return this._miastoSprz ?? this.MIASTOSPRZ ?? this.Miasto; } set { this._miastoSprz = value; } }
        string _miastoSprz;
        public string NIP { get; set; }
        public string BDO { get; set; }
        public string Telefon { get { return this._telefon ?? TELEFON1; } set { this._telefon = value; } }
        string _telefon;
        public string Email { get; set; }

        public string BankDane { get; set; }

        /// <summary>
        /// Accepts raw bytes or an Image. A null value throws on GetType; the stream stays open
        /// for the lifetime of the image.
        /// </summary>
        object LOGO { set { if (value.GetType() == typeof(byte[])) { var strem = new MemoryStream((byte[])value); this._logo = Image.FromStream(strem); } else { this._logo = value as Image; } } }
        Image _logo;
        Image _logoNaglowek;
        /// <summary>
        /// Falls back to the image given through LOGO when no header logo is set.
        /// </summary>
        public Image LogoNaglowek { get { return _logoNaglowek ?? _logo; } set { _logoNaglowek = value; } }

        public string NipTekst { get { return String.IsNullOrWhiteSpace(NIP) ? "" : "NIP: " + NIP; } }
        public string TelefonTekst { get { return String.IsNullOrWhiteSpace(Telefon) ? "" : "Tel.: " + Telefon + " "; } }
        /// <summary>
        /// Email wins over MAIL whenever it is non-null, so an empty Email hides MAIL and yields an
        /// empty string.
        /// </summary>
        public string EmailTekst { get { return String.IsNullOrWhiteSpace(Email ?? MAIL) ? "" : "E-mail: " + (Email ?? MAIL); } }
        public string Naglowek
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine(Nazwa.Trim());
                if (!String.IsNullOrWhiteSpace(Adres)) sb.AppendLine(Adres);
                // Trim keeps a lone part clean: a null code with Miasto "Gdańsk" gives " Gdańsk",
                // which trims to "Gdańsk".
                string s2 = (KodPocztowy + " " + Miasto).Trim();
                if (!String.IsNullOrWhiteSpace(s2)) sb.AppendLine(s2);
                if (!String.IsNullOrWhiteSpace(NIP)) sb.AppendLine(NipTekst);
                if (!String.IsNullOrWhiteSpace(Telefon)) sb.AppendLine(TelefonTekst);
                if (!String.IsNullOrWhiteSpace(Email ?? MAIL)) sb.AppendLine(EmailTekst);
                return sb.ToString().Trim();
            }
        }

        string NAZWA1 { get; set; }
        string BANKNAZWA { get; set; }
        string BANKKONTO { get; set; }
        string KODPOCZT { get; set; }
        string TELEFON1 { get; set; }
        string FAX1 { get; set; }
        string MAIL { get; set; }

        public string MIASTOSPRZ { get { return _miastosprz; } set { if (String.IsNullOrWhiteSpace(value)) value = null; _miastosprz = value; } }
        string _miastosprz;
    }
}
