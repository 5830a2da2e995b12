/*
 * Converts invoices into a flat list of documents and writes them as numbered INI blocks for a
 * small-accounting import. Eksport reads and filters invoices and sorts them by number. Parsuj
 * maps each one to a Dokument, and Zapisz writes the result. The list lives in a field, so each
 * Eksport call on one instance adds to the documents already gathered.
 */
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.MalaKsiegowosc;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace plugin_ksiegowosc.Logic.MalaKsiegowosc
{
    public class MalaKsiegowoscEksport : IEksporter<List<Dokument>>
    {

        private readonly IRepo _repo;
        private List<Dokument> _eksport;

        public MalaKsiegowoscEksport(IRepo repo)
        {
            _repo = repo;
            _eksport = new List<Dokument>();
        }

        public List<Dokument> Eksport(EksportParametry par)
        {
            var rachunki = _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, false);
            rachunki = Filtrowanie.OdfiltrujWybrane(rachunki, par.RodzajeRachunkow);
            // NUMER is a string, so the sort is textual. "10" comes before "9".
            foreach(var dok in rachunki.OrderBy(x => x.NUMER).ToList())
            {
                _eksport.Add(Parsuj(dok));                
            }

            return _eksport;
        }

        private Dokument Parsuj(RacN r)
        {
            var dok = new Dokument();
            dok.Data = r.DATARAC;
            dok.Kontrahent = r.Kontrahent;
            // TYP "P" and "R" mark corrections. OpisZdarzeniaGospodarczego uses the same codes for
            // its descriptions.
            dok.Korekta = r.TYP == "P" || r.TYP == "R";
            dok.KwotaBrutto = r.WartoscBrutto;
            // Uses NUMERRAC when present and falls back to NUMER when it is blank.
            dok.NumerDokumentu = string.IsNullOrWhiteSpace(r.NUMERRAC) ? r.NUMER : r.NUMERRAC;
            dok.Opis = OpisZdarzeniaGospodarczego(r.TYP); 
            dok.StawkiVat = r.Vat;
            // FU becomes invoice type 1, and every other kind becomes 0.
            dok.TypFaktury = r.RODZAJ == "FU" ? 1 : 0;
            dok.Uwagi = r.KTHUWAGI;
            // Only FZ and KFZ get register 5 and column 10. Other documents keep the default
            // values of these fields.
            if (r.RODZAJ == "FZ" || r.RODZAJ == "KFZ")
            {
                dok.Rejest = 5;
                dok.Kolumna = 10; 
            }
            return dok;
        }

        /// <summary>
        /// Maps the TYP sign to a description: "-" is a purchase, "+" is a sale, "P" and "R" are
        /// their corrections, and any other value gives "b/d".
        /// </summary>
        private string OpisZdarzeniaGospodarczego(string typ)
        {
            if (typ == "-")
                return "Zakup towarów";
            if (typ == "P") return "Kokreta zakupu towarów";
            if (typ == "+")
                return "Sprzedaż towarów i usług";
            if (typ == "R")
                return "Kokrekta sprzedaży towarów i usług";
            return "b/d";
        }

        public void Zapisz(List<Dokument> dane, string file)
        {
            // The file is written in Windows-1250, one ToINI block per document, numbered from 1.
            // Characters outside that code page are replaced.
            Encoding winEncoding = Encoding.GetEncoding("Windows-1250");
            using (StreamWriter wr = new StreamWriter(file, false, winEncoding))
            {
                var nr = 1;
                foreach (var dokument in dane)
                {
                    wr.WriteLine(dokument.ToINI(nr++));
                }
            }
        }
    }
}
