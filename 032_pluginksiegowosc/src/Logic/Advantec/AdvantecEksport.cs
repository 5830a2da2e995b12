using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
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

        /// <summary>
        /// Bills when RodzajeRachunkow is set, documents when RodzajeDokumentow is set; a null list
        /// skips that kind.
        /// </summary>
        public List<Dokument> Eksport(EksportParametry par)
        {
            var maper = new DocumentMaper(_repo);
            var wynik = new List<Dokument>();
            if (par.RodzajeRachunkow != null)
            {
                var rachunki = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId), par.RodzajeRachunkow));
                wynik.AddRange(rachunki.Select(maper.MapToDokument));
            }
            if (par.RodzajeDokumentow != null)
            {
                var dokumenty = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajDokumenty(par.DataOd, par.DataDo, par.MagId), par.RodzajeDokumentow));
                wynik.AddRange(dokumenty.Select(maper.MapToDokument));
            }
            return wynik;
        }

        /// <summary>
        /// One file a document, named by its kind and number, e.g. FV_1_2024.xml.
        /// </summary>
        public void Zapisz(List<Dokument> dane, string folder)
        {
            var xmlS = new XmlSerializer(typeof(Dokument));
            var bezNs = new XmlSerializerNamespaces();
            bezNs.Add("", "");
            foreach (var dok in dane)
            {
                var nazwa = string.Join("_", dok.Naglowek.Numer.Split(Path.GetInvalidFileNameChars().Concat(new[] { ' ' }).ToArray()));
                using (var writer = new StreamWriter(Path.Combine(folder, nazwa + ".xml"), false))
                {
                    xmlS.Serialize(writer, dok, bezNs);
                }
            }
        }
    }
}
