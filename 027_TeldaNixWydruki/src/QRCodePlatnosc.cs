using System;
using System.Text.RegularExpressions;

namespace TeldaNix.Wydruki
{
    public class QRCodePlatnosc
    {
        #region --- Właściwości --- 

        /// <summary>
        /// to pole określa, który podmiot rejestrujący płatność
        /// </summary>
        public string NipOdbiorcy { get; set; }

        /// <summary>
        /// Kod ISO_3166-1_alpha-2 (PL daje "P","L")
        /// </summary>
        public string KodKraju { get; set; } = "PL";

        /// <summary>
        /// Numer NRB  – bez przerw (GG CCCCPPPP NNNNNNNNNNNNNNNN)
        /// </summary>
        public string NrRachunkuOdbiory { get; set; }

        /// <summary>
        /// Kwota przelewu w złotówkach (w kodzie zapisywana w groszach)
        /// </summary>
        public decimal KwotaPrzelewu { get; set; }

        /// <summary>
        /// Nazwa odbiorcy
        /// </summary>
        public string NazwaOdbiorcy { get; set; }

        /// <summary>
        /// Tytuł płatności
        /// </summary>
        public string TytulPrzelewu { get; set; }

        /// <summary>
        /// Rezerwa1 – dla nas zawsze pusty
        /// </summary>
        string Rezerwa1 { get; set; }

        /// <summary>
        /// Rezerwa2 – j.w.
        /// </summary>
        string Rezerwa2 { get; set; }

        /// <summary>
        /// Rezerwa3 – kod waluty
        /// </summary>
        string Rezerwa3 { get; set; } = "PLN";

        #endregion

        /// <summary>
        /// Fields are joined with "|" in a fixed order. The amount is written in grosze and padded
        /// to at least six digits, e.g. 12.50 gives 1250, printed as "001250". Any fraction of a
        /// grosz is rounded by the format. Rezerwa1 and Rezerwa2 are never set here, so they stay
        /// empty between their separators.
        /// </summary>
        public override string ToString()
            => $"{WytniCoSieDa(NipOdbiorcy)}|{KodKraju}|{WytniCoSieDa(NrRachunkuOdbiory)}|{KwotaPrzelewu * 100:###000000}|{NazwaOdbiorcy}|{TytulPrzelewu}|{Rezerwa1}|{Rezerwa2}|{Rezerwa3}";

        /// <summary>
        /// Strips spaces, dashes and other separators from the tax and account numbers. A null
        /// input throws rather than giving an empty field.
        /// </summary>
        string WytniCoSieDa(string s)
            => Regex.Replace(s, @"[^A-Za-z0-9]", "");
    }
}
