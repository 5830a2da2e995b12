/*
 * Turns ZapN payments into an Optima Rozliczenia document that links each settled account document
 * to the payment entry. The positions of each payment are merged per RACN, and every merged group
 * except RACN 0 produces one Rozliczenie. The right-hand number is built with
 * RaportyKbEksport.MapujRodzaj, exactly as NUMER_ZAPISU is built there, so both documents refer to
 * the same entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Optima;

namespace plugin_ksiegowosc.Logic.Optima
{
    public class RozliczeniaEksport
    {
        private readonly SekcjaInfo _info;

        public RozliczeniaEksport(SekcjaInfo info)
        {
            this._info = info;
        }

        public Rozliczenia Eksport(List<ZapN> zaplaty)
        {
            var rozl = new Rozliczenia()
            {
                BAZA_DOC_ID = _info.BazaDocelowa,
                BAZA_ZRD_ID = _info.BazaZrodlowa,
                WERSJA = _info.Wersja,
                ROZLICZENIE = new List<Rozliczenie>()
            };
            foreach (var zaplata in zaplaty)
            {
                // Positions sharing a RACN become one ZapP. Their WART values are summed, OPIS
                // takes the greatest string by default comparison, and all other fields come from
                // the first position. For example, two positions for RACN 5 with WART 40 and 60
                // give one ZapP with WART 100.
                var zapraczki = zaplata.Pozycje
                    .GroupBy(gp => gp.RACN)
                    .Select(g => 
                    new ZapP
                    {
                        ZAPP = g.First().ZAPP,
                        WAL = g.First().WAL,
                        RAPK = g.First().RAPK,
                        ZAPN = g.First().ZAPN,
                        RODZAJ = g.First().RODZAJ,
                        WART = g.Sum(s => s.WART),
                        OPIS = g.Max(m => m.OPIS),
                        RACN = g.Key,
                        RachunekNumer = g.First().RachunekNumer,
                        RAC_WARTSB = g.First().RAC_WARTSB,
                        RAC_WARTZB = g.First().RAC_WARTZB,
                        RAC_RODZAJ = g.First().RAC_RODZAJ,
                        ZAPR = g.First().ZAPR
                    }
                    );
                foreach (var zapraczka in zapraczki)
                {
                    // A group under RACN 0 produces no settlement.
                    if(zapraczka.RACN == 0)
                    {
                        continue;
                    }
                    // FZ and KFZ documents use RAC_WARTZB as the document value, and all other
                    // kinds use RAC_WARTSB.
                    var kwota = (zapraczka.RAC_RODZAJ == "FZ" || zapraczka.RAC_RODZAJ == "KFZ") ? zapraczka.RAC_WARTZB : zapraczka.RAC_WARTSB;
                    // KWOTA is the smaller of the two absolute values, so a settlement never
                    // exceeds the document value. For example, WART -120 against a value of 100
                    // gives 100. The date comes from the payment, not from the document.
                    var item = new Rozliczenie
                    {
                        ID_ZRODLA = $"ZAPR_{zapraczka.ZAPR}",
                        NUMER_LEWEGO_DOKUMENTU = zapraczka.RachunekNumer?.Replace(" ", "/"),
                        ROWID_LEWEGO = $"RACN_{zapraczka.RACN}",
                        NUMER_PRAWEGO_DOKUMENTU = zaplata.NUMER.Replace(" ", "/").Replace(zaplata.RODZAJ, RaportyKbEksport.MapujRodzaj(zaplata.RODZAJ)),
                        ROWID_PRAWEGO = $"ZAPN_{zaplata.ZAPN}",
                        DATA_DOKUMENTU = zaplata.DATAZAP.ToString("yyyy-MM-dd"),
                        TYP_LEWEGO_DOKUMENTU = "zdarzenie",
                        TYP_PRAWEGO_DOKUMENTU = "zapis",
                        KWOTA = Math.Abs(zapraczka.WART) > Math.Abs(kwota) ? Math.Abs(kwota) : Math.Abs(zapraczka.WART)
                    };
                    rozl.ROZLICZENIE.Add(item);
                }


            }
            return rozl;
        }
    }
}
