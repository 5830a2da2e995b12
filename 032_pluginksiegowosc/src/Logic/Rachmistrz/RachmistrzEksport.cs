using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Rachmistrz.Naglowek;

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

        /// <summary>
        /// The [INFO] section, one [NAGLOWEK]/[ZAWARTOSC] pair per bill (its VAT rates) and per
        /// warehouse document (Dok2epp), the bills' JPK flags and, with full data, the contractors.
        /// </summary>
        public string Eksport(EksportParametry par)
        {
            var nl = Environment.NewLine;
            var sb = new StringBuilder();
            sb.Append(Info(_repo.DajDanePodmiotu(), par)).Append(nl).Append(nl);
            var kontrahenci = new List<Kth>();

            if (par.EksportujRachunki)
            {
                var rachunki = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, par.DataRealizacji), par.RodzajeRachunkow));
                foreach (var rac in rachunki)
                {
                    sb.Append(Rachunek(rac));
                }
                if (rachunki.Count > 0)
                {
                    sb.Append("[NAGLOWEK]").Append(nl).Append("\"DOKUMENTYZNACZNIKIJPKVAT\"").Append(nl).Append(nl).Append("[ZAWARTOSC]").Append(nl);
                    foreach (var rac in rachunki)
                    {
                        rac.GTU = rac.GTU ?? "";
                        sb.Append(new ZnacznikiJpkEpp(rac).ToEPP()).Append(nl);
                    }
                    sb.Append(nl);
                }
                kontrahenci.AddRange(rachunki.Where(r => r.Kontrahent != null).Select(r => r.Kontrahent));
            }

            if (par.EksportujDokumenty)
            {
                var dokumenty = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajDokumenty(par.DataOd, par.DataDo, par.MagId), par.RodzajeDokumentow));
                foreach (var dok in dokumenty)
                {
                    sb.Append(new Dok2epp(dok, _repo.DajPozycjeDokumentu(dok)).ToEPP()).Append(nl);
                }
                kontrahenci.AddRange(dokumenty.Where(d => d.Kontrahent != null).Select(d => d.Kontrahent));
            }

            if (DoSubiekta && kontrahenci.Count > 0)
            {
                sb.Append("[NAGLOWEK]").Append(nl).Append("\"KONTRAHENCI\"").Append(nl).Append(nl).Append("[ZAWARTOSC]").Append(nl);
                foreach (var k in kontrahenci.GroupBy(k => k.KTH).Select(g => g.First()))
                {
                    sb.Append(Kontrahent(k)).Append(nl);
                }
                sb.Append(nl);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The EPP file is in code page 1250, as its [INFO] section says.
        /// </summary>
        public void Zapisz(string dane, string file)
        {
            File.WriteAllText(file, dane, Encoding.GetEncoding(1250));
        }

        private string Info(Fir fir, EksportParametry par)
        {
            return "[INFO]" + Environment.NewLine + string.Join(",", new[]
            {
                "\"1.09\"", CelKomunikacji.ToString(), "1250", "\"plugin_ksiegowosc\"", fir.KTH_KOD.ToEpp(), fir.NAZWA1.ToEpp(40),
                (string.IsNullOrWhiteSpace(fir.NAZWA2) ? fir.NAZWA1 : fir.NAZWA2).ToEpp(), fir.MIASTO.ToEpp(), fir.KODPOCZT.ToEpp(), fir.ADRES.ToEpp(), fir.NIP.ToEpp(),
                "", "", "", "", "1", par.DataOd.ToEpp(), par.DataDo.ToEpp(), "", DateTime.Now.ToEpp(), "\"Polska\"", (fir.PANSTWO ?? "PL").ToEpp(), "", "0"
            });
        }

        private string Rachunek(RacN rac)
        {
            var nl = Environment.NewLine;
            var zakup = rac.TYP == "-" || rac.TYP == "P";
            var naglowek = string.Join(",", new[]
            {
                Epp.ToStr(Epp.MapRacTypeToEpp(rac.RODZAJ), true), EppStatusDokumentu.Wykonany.ToEpp(),
                (rac.RODZAJ == "PF" || rac.RODZAJ == "KPF" ? EppSatusFiskalny.Fiskalny : EppSatusFiskalny.Niefiskalny).ToEpp(),
                rac.NR.ToString(), zakup ? rac.NrOryginalu.ToEpp() : "", "", rac.NUMER.ToEpp(),
                rac.KorygowanyRachunek ? rac.KorygowanyRachunek.NumerRachunkuKorygowanego.ToEpp() : "",
                rac.KorygowanyRachunek ? rac.KorygowanyRachunek.DataRachunkuKorygowanego.ToEpp() : "",
                "", "", rac.KH_KOD.ToEpp(), rac.KTHNAZWA.ToEpp(40), rac.KTHNAZWA.ToEpp(), rac.KTHMIASTO.ToEpp(), rac.KTHKODPOCZT.ToEpp(),
                rac.KTHADRES.ToEpp(), rac.KTHNIP.ToEpp(), "", "", rac.KTHMIASTO.ToEpp(), rac.DATARAC.ToEpp(), rac.DataSprzedazy.ToEpp(),
                rac.DATARAC.ToEpp(), rac.Vat.Count.ToString(), rac.OdBrutto ? "0" : "1", "",
                rac.WartoscNetto.ToEpp(), rac.WartoscVat.ToEpp(), rac.WartoscBrutto.ToEpp(), "0.0000", "", "0.0000",
                RacN.RodzajPlatnosci(rac.RODZAJPLAT).ToEpp(), rac.DATAPLAT.ToEpp(), "0.0000", rac.WartoscBrutto.ToEpp(),
                EppZaokraglenia.DoGrosza.ToEpp(), EppZaokraglenia.DoGrosza.ToEpp(), "0", "0", "", "", "", "0.0000", "0.0000",
                (rac.Waluta?.WALKOD ?? "PLN").ToEpp(), (rac.WAL > 1 && rac.Waluta != null ? rac.Waluta.WART : 1m).ToEpp(),
                "", "", "", "", "0", "0", "0", "", "0.0000", "", "0.0000", "\"Polska\"", "\"PL\"", "0"
            });
            var zawartosc = rac.Vat.Select(v => string.Join(",", new[]
            {
                Epp.VATTranslator(v.VATKOD).ToEpp(), v.VATPROC.ToEpp(), v.WartoscNetto.ToEpp(), v.WartoscVat.ToEpp(), v.WartoscBrutto.ToEpp(),
                "0.0000", "0.0000", "0.0000"
            }));
            return "[NAGLOWEK]" + nl + naglowek + nl + nl + "[ZAWARTOSC]" + nl + string.Join(nl, zawartosc) + nl + nl;
        }

        private static string Kontrahent(Kth k)
        {
            return string.Join(",", new[]
            {
                "0", k.KH_KOD.ToEpp(), k.NAZWA.ToEpp(40), k.NAZWAD.ToEpp(), k.MIASTO.ToEpp(), k.KODPOCZT.ToEpp(), k.ADRES.ToEpp(), k.NIP.ToEpp(),
                k.REGON.ToEpp(), k.PESEL.ToEpp(), k.BANKNAZWA.ToEpp(), k.BANKKONTO.ToEpp(), k.TELEFON.ToEpp(), k.FAX.ToEpp(), k.MAIL.ToEpp(),
                (k.KRAJ ?? "").ToEpp(), (k.PANSTWO ?? "").ToEpp()
            });
        }
    }
}
