/*
 * Turns one warehouse document and its positions into an EDI++ text block: a [NAGLOWEK] header
 * line followed by a [ZAWARTOSC] section with one line per position. Each part starts from a
 * template of bracketed placeholders, which successive string replacements fill with values
 * formatted by Epp. ToEPP must build the content before the header, because the header's position
 * count is the ilePozycji field that Zawartosc increments. Documents linked to an invoice get an
 * empty content section.
 */
using System;
using System.Collections.Generic;
using plugin_ksiegowosc.DTO;
using TeldaNix.BL;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class Dok2epp
    {
        private DokN dokum;                 //dokument naszego programu
        private IEnumerable<DokP> pozycje;   //lista pozycji naszego programu
        /// <summary>
        /// Counts the positions written by Zawartosc; Naglowek receives it through ToEPP.
        /// </summary>
        private int ilePozycji;

        public Dok2epp(DokN p_dok, IEnumerable<DokP> p_pozy)
        {
            this.dokum = p_dok;
            this.pozycje = p_pozy;
        }

        public string Naglowek(int p_ilePozycji)
        {
            clsPracownik prac = new clsPracownik(dokum.PRC);          //klasa pracownika magazynowego, wymagana w stopce
            string insert;
            // Each comma-separated slot is one header field, so adding or removing a comma shifts
            // every field after it; the bracketed names are literal text replaced further down.
            insert = "\"[RODZAJ]\",1,0,[DOKN.NR],[ORY.NUMER],,\"[DOKN.NUMER-POSTFIX]\",,,[RACN.NUMER],,[KTH.NAZWA],[KTH.NAZWAD],[KTH.NAZWAD],\"[KTH.MIASTO]\",\"[KTH.KODPOCZT]\",\"[KTH.ADRES]\",\"[KTH.NIP]\",\"Magazyn\",\"Dokument magazynowy\"";
            // Receipts ("+") take the city from the contractor placeholder; other types use the
            // [FIR.MIASTO] placeholder.
            if (dokum.TYP == "+")
            {
                insert = insert + ",\"[KTH.MIASTO]\",";
            }
            else
            {
                insert = insert + ",\"[FIR.MIASTO]\",";
            }

            insert += "[DATADOK],[DATADOK],,[RACP.COUNT],1,";

            // Issues ("-") are marked with the wholesale price type, and all other types with the
            // last delivery price.
            if (dokum.TYP == "-")
            {
                insert = insert + "\"Hurtowa\",";
            }
            else
            {
                insert = insert + "\"Cena ostatniej dost.\",";
            }
            insert = insert + "[WARTN],[VAT],[WARTB],[WARTZN],,0.0000,,[DATADOK],0.0000,[WARTB],0,0,0,0,,\"[PRC.NAZWA]\",,0.0000,0.0000,\"[WALKOD]\",1.0000,,,,,0,0,0,,0.0000,,0.0000,\"Polska\",\"PL\",0";
            string retval = "[NAGLOWEK]" + Environment.NewLine + insert;

            retval = retval.Replace("[RODZAJ]", Epp.MapRacTypeToEpp(dokum.RODZAJ));
            retval = retval.Replace("[ORY.NUMER]", "");
            retval = retval.Replace("[DOKN.NR]", dokum.NR.ToString());
            // Drops the first three characters of the number, so "WZ 15" becomes "15"; a number
            // shorter than three characters makes Substring throw.
            retval = retval.Replace("[DOKN.NUMER-POSTFIX]", dokum.NUMER.ToString().Substring(3));

            // A RACN other than 0 means the document is linked to an invoice; the position count is
            // then 0 and the content section is left empty.
            if (dokum.RACN != 0)
            {
                retval = retval.Replace("[RACN.NUMER]", Epp.ToStr(dokum.NUMER_RAC, true));
            }
            else
            {
                retval = retval.Replace("[RACN.NUMER]", "");
            }

            // The name fields go through ToEpp, which quotes and escapes them; city, postal code,
            // address and NIP are inserted raw because the template already wraps them in quotes.
            retval = retval.Replace("[KTH.NAZWA]", dokum.Kontrahent.NAZWA.ToEpp());
            retval = retval.Replace("[KTH.NAZWAD]", dokum.Kontrahent.NAZWAD.ToEpp());
            retval = retval.Replace("[KTH.MIASTO]", dokum.Kontrahent.MIASTO);
            retval = retval.Replace("[KTH.KODPOCZT]", dokum.Kontrahent.KODPOCZT);
            retval = retval.Replace("[KTH.ADRES]", dokum.Kontrahent.ADRES);
            retval = retval.Replace("[KTH.NIP]", dokum.Kontrahent.NIP);
            retval = retval.Replace("[FIR.MIASTO]", dokum.Kontrahent.MIASTO);
            // [DATADOK] occurs three times in the header, and Replace fills all of them.
            retval = retval.Replace("[DATADOK]", dokum.DATADOK.ToEpp());

            if (dokum.RACN != 0)
            {
                retval = retval.Replace("[RACP.COUNT]", "0");
            }
            else
            {
                retval = retval.Replace("[RACP.COUNT]", p_ilePozycji.ToString());
            }

            decimal wartzn = decimal.Parse(dokum.WARTZN.ToString());    // zablokowanie decimala
            decimal wartzb = decimal.Parse(dokum.WARTZB.ToString());    // bo lubi u Ciebie skakac z $ na zł

            retval = retval.Replace("[WARTN]", Epp.Numeric(wartzn));
            // VAT is gross minus net: gross 123.00 and net 100.00 give "23.0000".
            retval = retval.Replace("[VAT]", Epp.Numeric(wartzb - wartzn));
            retval = retval.Replace("[WARTB]", Epp.Numeric(wartzb));
            retval = retval.Replace("[WARTZN]", Epp.Numeric(dokum.WARTZN));

            // Surname, followed by a space and the first name only when IMIE1 is not empty.
            retval = retval.Replace("[PRC.NAZWA]", prac.NAZWISKO + (string.IsNullOrEmpty(prac.IMIE1) ? "" : " " + prac.IMIE1));
            retval = retval.Replace("[WALKOD]", "PLN");

            return retval + Environment.NewLine + Environment.NewLine;
        }

        public string Zawartosc()
        {
            // For invoice-linked documents only the section marker is returned, and ilePozycji is
            // left untouched.
            if (dokum.RACN != 0)
            {
                return "[ZAWARTOSC]" + Environment.NewLine;
            }

            string linia;
            string retval = "";

            linia = "1,[TOW.TYP],\"[TOW.INDEKS]\",1,0,0,1,0.0000,0.0000,\"[TOW.JMIKOD]\",[ILOSC],[ILOSC],[CENAZN],[CENAN],[CENAB],[VATPROC],[WARTN],[VAT],[WARTB],[WARTZN],,";
            foreach (var poz in pozycje) //tworzenie zawartościwg pozycji w Magazynj
            {
                ilePozycji++;
                // The template is reassigned on every pass because the replacements below use up
                // its placeholders.
                linia = "1,[TOW.TYP],\"[TOW.INDEKS]\",1,0,0,1,0.0000,0.0000,\"[TOW.JMIKOD]\",[ILOSC],[ILOSC],[CENAZN],[CENAN],[CENAB],[VATPROC],[WARTN],[VAT],[WARTB],[WARTZN],,";
                decimal ilosc = decimal.Parse(poz.ILOSC.ToString());
                decimal cenazn = decimal.Parse(poz.CENAZN.ToString());
                decimal cenn, warts, cenb, wartb;
                // Receipts value positions at purchase prices (CENAZN/CENAZB) and other types at
                // sale prices (CENASN/CENASB); each value is unit price times quantity. Quantity
                // 2, net 10.00 and gross 12.30 give WARTN 20.0000, WARTB 24.6000 and VAT 4.6000.
                if (dokum.TYP == "+")
                {
                    cenn = decimal.Parse(poz.CENAZN.ToString());
                    cenb = decimal.Parse(poz.CENAZB.ToString());
                    warts = cenn * ilosc;
                    wartb = cenb * ilosc;
                }
                else
                {
                    cenn = decimal.Parse(poz.CENASN.ToString());
                    cenb = decimal.Parse(poz.CENASB.ToString());
                    warts = cenn * ilosc;
                    wartb = cenb * ilosc;
                }
                // Writes the numeric value of the product type.
                linia = linia.Replace("[TOW.TYP]", ((int)poz.Towar.TYP).ToString());
                linia = linia.Replace("[TOW.INDEKS]", poz.Towar.INDEKS);
                linia = linia.Replace("[TOW.JMIKOD]", poz.Towar.JMIKOD);
                linia = linia.Replace("[ILOSC]", Epp.Numeric(ilosc));
                linia = linia.Replace("[CENAZN]", Epp.Numeric(cenazn));
                linia = linia.Replace("[CENAN]", Epp.Numeric(cenn));
                linia = linia.Replace("[CENAB]", Epp.Numeric(cenb));
                linia = linia.Replace("[VATPROC]", Epp.Numeric(poz.VATPROC));
                linia = linia.Replace("[WARTN]", Epp.Numeric(warts));
                linia = linia.Replace("[VAT]", Epp.Numeric(wartb - warts));
                linia = linia.Replace("[WARTB]", Epp.Numeric(wartb));
                // WARTZN is quantity times the purchase net price for every document type.
                linia = linia.Replace("[WARTZN]", Epp.Numeric(ilosc * cenazn));
                retval = retval + linia + Environment.NewLine;
            }

            return "[ZAWARTOSC]" + Environment.NewLine + retval;
        }

        public string ToEPP()
        {
            string z = Zawartosc();
            return Naglowek(ilePozycji) + z;
        }
    }
}
