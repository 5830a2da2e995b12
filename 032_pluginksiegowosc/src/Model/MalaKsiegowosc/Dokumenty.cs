/*
 * Holds a list of Dokument objects as one collection.
 */
using System.Collections.Generic;

namespace plugin_ksiegowosc.Model.MalaKsiegowosc
{
    public class Dokumenty
    {
        public List<Dokument> WszystkieDokumenty { get; set; }
    }
}
