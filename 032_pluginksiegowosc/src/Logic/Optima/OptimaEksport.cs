using System;
using plugin_ksiegowosc.Model.Optima;

namespace plugin_ksiegowosc.Logic.Optima
{
    /// <summary>
    /// Builds the Optima XML document (contractors, VAT registers, other documents, settlements,
    /// cash and bank reports) for the target database and writes it.
    /// </summary>
    public class OptimaEksport : IEksporter<Dokument>
    {
        private readonly IRepo _repo;
        private readonly IRepoZap _repoZap;
        private readonly string _bazaDocelowa;

        public OptimaEksport(IRepo repo, IRepoZap repoZap, string bazaDocelowa)
        {
            _repo = repo;
            _repoZap = repoZap;
            _bazaDocelowa = bazaDocelowa;
        }

        public Dokument Eksport(EksportParametry par)
        {
            throw new NotImplementedException("Eksport do Optimy nie jest jeszcze dostępny.");
        }

        public void Zapisz(Dokument dane, string file)
        {
            throw new NotImplementedException("Eksport do Optimy nie jest jeszcze dostępny.");
        }
    }
}
