/*
 * Builds an EdiExport from the export data and writes it to a file. Eksport maps only the
 * Dokuemnty collection, passing each document through the DoknMapper from EdiMapperFactory, and
 * leaves Info null. Zapisz writes the EPP text of Info, then one line for each mapped document.
 */
using System.Collections.Generic;
using System.IO;
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class EdiEksporter : IEksporterNowy<EdiExport>
    {
        private readonly IRepo _repo;
        private readonly IRepoZap _repoZap;

        public bool EksportDoBiuraRachunkowego { get; set; }
        public EdiEksporter(EksportParametry info, IRepo repo, IRepoZap repoZap)
        {

            _repo = repo;
            _repoZap = repoZap;
        }

        public EdiExport Eksport(DaneDoExportu dane)
        {
            var lista = new List<IEdiDocument>();
            var mapperFactory = new EdiMapperFactory(_repo, _repoZap);

            // A null document collection gives an export with an empty list.
            if (dane.Dokuemnty != null)
            {
                var doknMapper = mapperFactory.GetMapper<DokN>();
                foreach (var dok in dane.Dokuemnty)
                {
                    lista.Add(doknMapper.Map(dok));
                }
            }

            return new EdiExport(null, lista);
        }

        public void Zapisz(EdiExport dane, string file)
        {
            // File.Create replaces any existing file at that path.
            using (var fs = File.Create(file))
            {
                using (var sw = new StreamWriter(fs))
                {
                    sw.WriteLine(dane.Info.ToEpp());
                    foreach (var epp in dane.Zawartosc)
                    {
                        sw.WriteLine(epp.ToEpp());
                    }
                }
            }
        }
    }
}
