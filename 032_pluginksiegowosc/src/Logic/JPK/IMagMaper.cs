using System.Collections.Generic;
using JPKMag;
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Logic.JPK
{
    /// <summary>
    /// Turns warehouse documents into the rows and values of the JPK_MAG file, one pair per kind.
    /// </summary>
    public interface IMagMaper
    {
        IEnumerable<JPKWZWZWiersz> DajWzWiersz(IEnumerable<DokN> lista);
        IEnumerable<JPKWZWZWartosc> DajWzWartosc(IEnumerable<DokN> lista);
        IEnumerable<JPKRWRWWartosc> DajRwWartosc(IEnumerable<DokN> lista);
        IEnumerable<JPKRWRWWiersz> DajRwWiersz(IEnumerable<DokN> lista);
        IEnumerable<JPKPZPZWartosc> DajPzWartosc(IEnumerable<DokN> lista);
        IEnumerable<JPKPZPZWiersz> DajPzWiersz(IEnumerable<DokN> lista);
        IEnumerable<JPKMMMMWartosc> DajMmWartosc(IEnumerable<DokN> lista);
        IEnumerable<JPKMMMMWiersz> DajMmWiersz(IEnumerable<DokN> lista);
    }
}
