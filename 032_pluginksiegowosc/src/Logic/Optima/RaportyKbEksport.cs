/*
 * Converts RapK cash and bank reports into a RaportyKB document. Each report becomes one
 * RAPORT_KB, and each of its Rozliczenia payments becomes a ZAPIS_KB added to that report.
 * MapujRodzaj is public and static so that RozliczeniaEksport can build payment numbers the same
 * way, which keeps settlement references matching the entry numbers written here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Optima;

namespace plugin_ksiegowosc.Logic.Optima
{
    public class RaportyKbEksport
    {
        private readonly SekcjaInfo _info;
        /// <summary>
        /// This constructor leaves _info null, and Eksportuj then passes null to RaportyKB.
        /// </summary>
        public RaportyKbEksport()
        {
        }

        public RaportyKbEksport(SekcjaInfo info)
        {
            this._info = info;
        }

        public RaportyKB Eksportuj(List<RapK> raporty)
        {
            var result = new RaportyKB(this._info);

            foreach (var item in raporty)
            {
                // The closing date is the latest payment date, or the report date when there are
                // no payments. Spaces in the number become slashes, so "RK 5 A" becomes "RK/5/A".
                // RACHUNEK joins MAGKOD and PRCKOD.
                var raport = new RAPORT_KB
                {
                    ID_ZRODLA = $"RAPK_{item.RAPK}",
                    RACHUNEK = item.MAGKOD + item.PRCKOD,
                    DATA_OTWARCIA = item.DATARAP.ToString("yyyy-MM-dd"),
                    DATA_ZAMKNIECIA = item.Rozliczenia.Select(zapn => zapn.DATAZAP).DefaultIfEmpty(item.DATARAP).Max().ToString("yyyy-MM-dd"),
                    SYMBOL_DOKUMENTU = "RAPK", //TWORZENIE RAPORTU
                    NUMER = item.NUMER.Replace(" ", "/"),
                    NUMERATOR_NUMER_NR = item.NR
                };
                // If both codes are null or blank, the joined account is empty, so "ALL" is used.
                // This runs before the entries read RACHUNEK as their register.
                if (string.IsNullOrWhiteSpace(raport.RACHUNEK))
                    raport.RACHUNEK = "ALL";
                result.RAPORT_KB.Add(raport);
                // Numbering restarts at 1 for each report, so LP orders entries within one report.
                var lp = 1;
                foreach (var zapis in item.Rozliczenia)
                {
                    // The number turns spaces into slashes and then replaces every occurrence of
                    // RODZAJ with its mapped code, so "KP 7" of kind "KP" becomes "KPS/7". The
                    // amount is the absolute sum of the positions, so -30 and -20 give 50. The
                    // payment type comes from the first position only. KW and BW count as outgoing
                    // and BP and BW as bank. All other kinds count as incoming and cash.
                    var np = new ZAPIS_KB
                    {
                        ID_ZRODLA_ZAPISU = $"ZAPN_{zapis.ZAPN}",
                        SYMBOL_DOKUMENTU_ZAPISU = MapujRodzaj(zapis.RODZAJ),
                        DATA_DOK = zapis.DATAZAP.ToString("yyyy-MM-dd"),
                        NUMER_ZAPISU = zapis.NUMER.Replace(" ", "/").Replace(zapis.RODZAJ, MapujRodzaj(zapis.RODZAJ)),
                        NUMERATOR_REJESTR = raport.RACHUNEK,
                        NUMERATOR_NUMER_NR_ZAPISU = zapis.NR,
                        LP = lp++,
                        TYP = TypPalatnosci(zapis.Pozycje.FirstOrDefault()?.RODZAJ),
                        KWOTA = Math.Abs(zapis.Pozycje.Sum(p => p.WART)),
                        WALUTA = "PLN",
                        NOTOWANIE_WALUTY_ILE = 1,
                        NOTOWANIE_WALUTY_ZA_ILE = 1,
                        KWOTA_PLN = Math.Abs(zapis.Pozycje.Sum(p => p.WART)),
                        KIERUNEK = zapis.RODZAJ == "KW" || zapis.RODZAJ == "BW" ? "rozchód" : "przychód",
                        PODLEGA_ROZLICZENIU = "Tak",
                        TYP_PODMIOTU = "kontrahent",
                        JEST_WYNAGRODZENIEM = "Nie",
                        PODMIOT = $"IC{zapis.KTH}",
                        PODMIOT_NIP = zapis.KTHNIP,
                        NAZWA1 = zapis.KTHNAZWA,
                        ULICA = zapis.KTHADRES,
                        MIASTO = zapis.KTHMIASTO,
                        KOD_POCZTOWY = zapis.KTHKODPOCZT,
                        BANK_NR = "BANK",
                        IBAN = "Nie",
                        KATEGORIA = zapis.RODZAJ == "BP" || zapis.RODZAJ == "BW" ? "Bank" : "Kasa",
                        OPIS = zapis.KTHUWAGI
                    };
                    raport.ZAPISY_KB.Add(np);
                }
            }

            return result;
        }

        /// <summary>
        /// KP maps to KPS and KW maps to KWS. Every other kind, null included, is returned
        /// unchanged.
        /// </summary>
        public static string MapujRodzaj(string rodzaj)
        {
            switch (rodzaj)
            {
                case "KP":
                    return "KPS";
                case "KW":
                    return "KWS";
                default:
                    return rodzaj;
            }
        }

        /// <summary>
        /// A null or blank value, or exactly "gotówka", gives cash. A value containing "karta"
        /// gives card, and this check is case-sensitive. Anything else gives transfer.
        /// </summary>
        protected string TypPalatnosci(string rodzajZrodlowy)
        {
            if (string.IsNullOrWhiteSpace(rodzajZrodlowy))
            {
                return "gotówka";
            }
            if (rodzajZrodlowy == "gotówka")
            {
                return "gotówka";
            }
            if (rodzajZrodlowy.Contains("karta"))
            {
                return "karta";
            }
            return "przelew";
        }
    }
}
