using System;
using System.Collections.Generic;
using plugin_ksiegowosc.Model.Advantec;

namespace plugin_ksiegowosc.Logic.Advantec
{
    /// <summary>
    /// Builds one Advantec XML document per bill and warehouse document and writes them to a
    /// folder.
    /// </summary>
    public class AdvantecEksport : IEksporter<List<Dokument>>
    {
        private readonly Repo _repo;

        public AdvantecEksport(Repo repo)
        {
            _repo = repo;
        }

        public List<Dokument> Eksport(EksportParametry par)
        {
            throw new NotImplementedException("Eksport do Advantec nie jest jeszcze dostępny.");
        }

        public void Zapisz(List<Dokument> dane, string folder)
        {
            throw new NotImplementedException("Eksport do Advantec nie jest jeszcze dostępny.");
        }
    }
}
