/*
 * Pairs an info document with a list of content documents and renders them as EPP text: the info
 * first, then each document on its own line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class EdiExport
    {
        public IEdiDocument Info { get; private set; }
        public List<IEdiDocument> Zawartosc { get; private set; }

        public EdiExport(IEdiDocument info, List<IEdiDocument> zawartosc)
        {
            Info = info;
            Zawartosc = zawartosc;
        }

        internal string ToEpp()
        {
            return Info.ToEpp() + Environment.NewLine + string.Join(Environment.NewLine, Zawartosc.Select(z => z.ToEpp()).ToArray());
        }
    }
}
