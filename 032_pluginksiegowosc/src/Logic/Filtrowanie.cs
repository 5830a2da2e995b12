/*
 * Filters RacN and DokN lists by their RODZAJ kind and by numeric STATUS.
 */
using TeldaNix;
using plugin_ksiegowosc.DTO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace plugin_ksiegowosc.Logic
{
    public class Filtrowanie
    {
        public static List<RacN> OdfiltrujWybrane(List<RacN> lista, params string[] rodzaje)
        {
            // IN+ and IN- records are always dropped, even when no kinds are requested.
            lista = lista.Where(r => r.RODZAJ != @"IN+" && r.RODZAJ != @"IN-").ToList();

            if (rodzaje == null) return lista;
            // Blank entries and the "%" wildcard are ignored; if none remain, every record passes,
            // so ("%", "") keeps all.
            rodzaje = rodzaje.Where(r => !string.IsNullOrWhiteSpace(r) && r != "%").ToArray();
            if (rodzaje.Length == 0) return lista;

            return lista.Where(r => rodzaje.Contains(r.RODZAJ)).ToList();
        }

        public static List<DokN> OdfiltrujWybrane(List<DokN> lista, params string[] rodzaje)
        {
            // With no usable kinds the caller's own list instance comes back, not a copy.
            if (rodzaje == null) return lista;
            rodzaje = rodzaje.Where(r => !string.IsNullOrWhiteSpace(r) && r != "%").ToArray();
            if (rodzaje.Length == 0) return lista;

            return lista.Where(r => rodzaje.Contains(r.RODZAJ)).ToList();
        }

        public static List<RacN> TylkoZatwierdzone(List<RacN> lista)
        {
            // int.Parse throws if STATUS is not an integer string.
            return lista.Where(r => int.Parse(r.STATUS) == (int)RACNStatus.Accepted).ToList();
        }

        public static List<DokN> TylkoZatwierdzone(List<DokN> lista)
        {
            return lista.Where(d => int.Parse(d.STATUS) == 2).ToList();
        }
    }
}
