/*
 * Collapses invoice lines for printing in two passes. First, lines linked to a parent through
 * RACPK are folded into that parent and removed. Then the remaining lines are merged when they
 * print the same name and share PKWIU, discount, net unit price, VAT and goods type. The RacP
 * objects passed in are modified.
 */
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Logic.JPK;
using plugin_ksiegowosc.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace plugin_ksiegowosc.Logic
{
    public class GrupowaniePozycji : IGrupowaniePozycji
    {
        public List<RacP> Grupuj(List<RacP> pozycje, CoDrukowane kthWydruk)
        {
            // The user pass runs first because it rewrites RABAT and CENASN on parents, and the
            // automatic pass groups on those values.
            var temp = GrupowanieUzytkownika(pozycje);
            temp = GrupowanieAutomatyczne(temp, kthWydruk);
            return temp;
        }

        public List<RacP> GrupowanieUzytkownika(List<RacP> pozycje)
        {
            // Only lines with a positive RACPK count as children; their amounts are summed per
            // parent id.
            var gPowiazane = pozycje.Where(p => p.RACPK > 0).GroupBy(p => p.RACPK).Select(g => new
            {
                RACPK = g.Key,
                ILOSC = g.Sum(p => p.ILOSC),
                CENASN = g.Sum(p => p.CENASN),
                CENASB = g.Sum(p => p.CENASB),
                WARTSN = g.Sum(p => p.WARTSN),
                WARTSB = g.Sum(p => p.WARTSB),
                CENASN_WAL = g.Sum(p => p.CENASN_WAL),
                CENASB_WAL = g.Sum(p => p.CENASB_WAL),
                WARTSN_WAL = g.Sum(p => p.WARTSN_WAL),
                WARTSB_WAL = g.Sum(p => p.WARTSB_WAL)
            });

            foreach (var g in gPowiazane)
            {
                // Single throws unless exactly one line has RACP equal to the key, so every parent
                // must be in the same list.
                var p = pozycje.Single(x => x.RACP == g.RACPK);

                p.RABAT = 0;
                p.WARTSN += g.WARTSN;
                p.WARTSB += g.WARTSB;
                // The parent becomes one unit priced at the combined value, e.g. parent 100 plus
                // children 20 and 30 gives WARTSN and CENASN 150.
                p.CENASN = p.WARTSN;
                p.CENASB = p.WARTSB;
                p.WARTSN_WAL += g.WARTSN_WAL;
                p.WARTSB_WAL += g.WARTSB_WAL;
                p.CENASN_WAL = p.WARTSN_WAL;
                p.CENASB_WAL = p.WARTSB_WAL;

                if (p.STATUS == "3")
                {
                    // For status 3, quantity -1 with zero prices is used only when every child and
                    // the parent have ILOSCKOR exactly negating ILOSC; otherwise quantity is 0 and
                    // prices keep the totals.
                    var usunPozycje = pozycje.Where(x => x.RACPK == g.RACPK).All(x => x.ILOSC * -1M == x.ILOSCKOR) && p.ILOSC * -1M == p.ILOSCKOR;

                    p.ILOSC = usunPozycje ? -1 : 0;
                    p.CENASN = p.ILOSC == -1 ? 0M : p.WARTSN;
                    p.CENASB = p.ILOSC == -1 ? 0M : p.WARTSB;
                    p.CENASN_WAL = p.ILOSC == -1 ? 0M : p.WARTSN_WAL;
                    p.CENASB_WAL = p.ILOSC == -1 ? 0M : p.WARTSB_WAL;
                }
                else
                {
                    // The quantity becomes 1 if parent plus children is positive, else 0; e.g. 2
                    // plus -2 gives 0.
                    p.ILOSC = p.ILOSC + g.ILOSC > 0 ? 1 : 0;
                }
            }

            // Children are removed from the caller's list itself, which is also what is returned.
            pozycje.RemoveAll(p => p.RACPK > 0);
            return pozycje;
        }

        public List<RacP> GrupowanieAutomatyczne(List<RacP> pozycje, CoDrukowane kthWydruk)
        {
            // Ordering by LP makes each group's earliest line the one that receives the merged
            // totals.
            var listaPogrupowanych = pozycje.OrderBy(p => p.LP).GroupBy(p => new
            {
                N = NazwaTowaru(p, kthWydruk),
                I = p.PKWIU,
                R = p.RABAT,
                P = p.CENASN,
                V = p.VAT,
                T = p.TypTowaru
            }).Select(g => WyliczWartosci(g.First(), g)).ToList();

            return listaPogrupowanych;
        }

        private string NazwaTowaru(RacP p, CoDrukowane kthWydruk)
        {
            switch (kthWydruk)
            {
                case CoDrukowane.Indeks:
                    return p.INDEKS;
                case CoDrukowane.IndeksNazwa:
                    return p.INDEKS + p.NAZWA;
                case CoDrukowane.IndeksNazwaOpis:
                    return p.INDEKS + p.NAZWA + p.NAZWAD;
                case CoDrukowane.IndeksOpis:
                    return p.INDEKS + p.NAZWAD;
                case CoDrukowane.Nazwa2:
                case CoDrukowane.Nazwa:
                    return p.NAZWA;
                case CoDrukowane.NazwaOpis:
                    return p.NAZWA + p.NAZWAD;
                case CoDrukowane.Opis:
                    return p.NAZWAD;
                default:
                    // Any other setting throws, stopping the whole grouping.
                    throw new JpkException($"Brak poprawnych informacji na temat jakie dane są drukowane na rachunku. (Błąd KTHWYDRUK: {kthWydruk}) dla RACN: {p.RACN}");
            }
        }

        private RacP WyliczWartosci(RacP p, IEnumerable<RacP> g)
        {
            p.ILOSC = g.Sum(x => x.ILOSC);

            // An empty RACPNB or "n" means nets are summed and gross is derived from that total
            // with Brutto; otherwise gross is summed and net is derived with Netto.
            if (string.IsNullOrWhiteSpace(p.RACPNB) || p.RACPNB.ToLower() == @"n")
            {
                p.WARTSN = g.Sum(x => x.WARTSN);
                p.WARTSB = p.WARTSN.Brutto(p.Vat.VATPROC, 2);

                p.WARTSN_WAL = g.Sum(x => x.WARTSN_WAL);
                p.WARTSB_WAL = p.WARTSN_WAL.Brutto(p.Vat.VATPROC, 2);
            }
            else
            {
                p.WARTSB = g.Sum(x => x.WARTSB);
                p.WARTSN = p.WARTSB.Netto(p.Vat.VATPROC, 2);

                p.WARTSB_WAL = g.Sum(x => x.WARTSB_WAL);
                p.WARTSN_WAL = p.WARTSB_WAL.Netto(p.Vat.VATPROC, 2);
            }

            return p;
        }
    }
}
