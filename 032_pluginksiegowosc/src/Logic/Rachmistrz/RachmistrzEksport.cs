using System;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    /// <summary>
    /// Builds the EPP text of bills, documents and payments and writes it.
    /// </summary>
    public class RachmistrzEksport : IEksporter<string>
    {
        private readonly Repo _repo;
        private readonly RepoZaplaty _repoZaplaty;

        /// <summary>
        /// Full data for Subiekt instead of the accounting data only.
        /// </summary>
        public bool DoSubiekta { get; set; }

        /// <summary>
        /// Purpose of the communication written in the file's info section, 0 to 3.
        /// </summary>
        public int CelKomunikacji { get; set; }

        public RachmistrzEksport(Repo repo, RepoZaplaty repoZaplaty)
        {
            _repo = repo;
            _repoZaplaty = repoZaplaty;
        }

        public string Eksport(EksportParametry par)
        {
            throw new NotImplementedException("Eksport EPP nie jest jeszcze dostępny.");
        }

        public void Zapisz(string dane, string file)
        {
            throw new NotImplementedException("Eksport EPP nie jest jeszcze dostępny.");
        }
    }
}
