/*
 * Exports accounts, warehouse documents and payments to a Comarch Optima XML file. Start fills the
 * shared dialog with checkboxes, a target-database box seeded from SettingsFromCfg and a choice of
 * which date to use, and saves the database choice back to the settings after OK. OptimaEksport
 * builds one Dokument from Repo and RepoZaplaty. When the settings ask for it, the description of
 * each RW document is then replaced with the vehicle registration number found by
 * DokumentRwPojazd, before the Dokument is written to the chosen file. There is no try/catch in
 * this method.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix;
using plugin_ksiegowosc.Controls;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.Optima;
using plugin_ksiegowosc.Logic.Wspolne;
using plugin_ksiegowosc.Model.Optima;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc
{
    public class OptimaPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        public string Name { get; } = "Optima 2.0";

        public string Description { get; } = "Comarch Optima wersja 2.0";

        public void Start(frmRAPParametry frm, string connectionString)
        {
            frm.boxDokumenty.Visible = true;
            frm.boxRachunek.Visible = true;
            frm.boxMagazyn.Visible = true;
            frm.boxOkres.Visible = true;
            frm.boxPlik.Visible = true;
            frm.boxOpcje.Visible = false;
            frm.boxInne.Visible = true;
            
            frm.InneDodajCheckBox("Eksportuj rachunki", true, "rac");
            frm.InneDodajCheckBox("Eksportuj dokumenty", false, "dok");
            frm.InneDodajCheckBox("Eksportuj rozliczenia", false, "zap");

            // The default file is optima_yyyy.MM.dd_dok.xml under the user's Personal folder.
            frm.Plik = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                $"optima_{DateTime.Now:yyyy'.'MM'.'dd}_dok.xml");

            var cfg = new SettingsFromCfg(connectionString);

            var ctrlBaza = new ctrlOptimaBazaDocelowa();
            // The box starts with the database stored in the settings, and the settings are
            // updated only when the dialog closes with OK.
            ctrlBaza.BazaDocelowa = cfg.OptimaBazaDocelowa;
            frm.AddNewBox(ctrlBaza.boxBaza);

            var ctrlJakaData = new ctrlJakaData();
            frm.AddNewBox(ctrlJakaData.boxJakaData);


            if (frm.ShowDialog() != DialogResult.OK) return;
            cfg.OptimaBazaDocelowa = ctrlBaza.BazaDocelowa;

            var inne = frm.InneDajZaznaczoneElementy<string>();


            // DataRealizacji is true only when the date choice is exactly "DATAREAL". Both kind
            // lists have only quotes and spaces removed.
            var parametryEskportu = new EksportParametry
            {
                DataOd = frm.DataOd,
                DataDo = frm.DataDo,
                MagId = (int)(frm.Magazyn?.MAG ?? 0),
                EksportujRachunki = inne.Contains("rac"),
                EksportujDokumenty = inne.Contains("dok"),
                EksportujZaplaty = inne.Contains("zap"),
                RodzajeRachunkow = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(','),
                RodzajeDokumentow = frm.DokumentRodzaj.Replace("'", "").Replace(" ", "").Split(','),
                DataRealizacji = ctrlJakaData.JakaData == "DATAREAL"
            };

            var eksporter = new OptimaEksport(new Repo(connectionString), new RepoZaplaty(connectionString), ctrlBaza.BazaDocelowa);


            Dokument dok = eksporter.Eksport(parametryEskportu);


            Logger.Log(Logger.Level.Info, $"Ilość dokumentów RW: {dok.Tag_DokumInneRoz?.Tag_LstDokumRoz?.Where(d => d.Tag_Kategoria == "RW").Count() ?? 0}");
            Logger.Log(Logger.Level.Info, $"Czy podmieniać opisy na RW: {cfg.NaDokumentachRwNrRej}");


            // The replacement runs only when the document list is non-empty and the
            // NaDokumentachRwNrRej setting is on; otherwise descriptions stay as the exporter made
            // them.
            if (dok.Tag_DokumInneRoz?.Tag_LstDokumRoz?.Count > 0 && cfg.NaDokumentachRwNrRej)
            {
                var rw = new DokumentRwPojazd(connectionString);
                var dtmp = rw.PobierzDane(parametryEskportu);



                Logger.Log(Logger.Level.Info, $"Odnaleziono {dtmp.Count}, dokumentów RW.");

                foreach (var dok1 in dok.Tag_DokumInneRoz.Tag_LstDokumRoz.Where(d => d.Tag_Kategoria == "RW"))
                {
                    // Spaces in the vehicle record's number become slashes before the match, so
                    // "RW 5 A" matches a document numbered "RW/5/A".
                    var rwPojazd = dtmp.FirstOrDefault(dto => dto.NumerRw.Replace(" ", "/") == dok1.Tag_Numer);
                    


                    Logger.Log(Logger.Level.Info, 
                        "Podmienianie opisu dla: " + dok1.Tag_Numer 
                        + ", odnaleziono powiązany dokument: " + (rwPojazd == null ? "false" : "true") 
                        + ", nr rej: " + (rwPojazd?.NrRej ?? "(pusto)"));

                    // When no vehicle record matches, the description is set to null, replacing
                    // whatever the exporter had put there.
                    dok1.Tag_OpisDokum = rwPojazd?.NrRej;
                }
            }

            // The RW descriptions must be changed before this call, because saving writes the
            // Dokument as it stands at that point.
            eksporter.Zapisz(dok, frm.Plik);
            // ReSharper disable once PossibleNullReferenceException
            System.GC.Collect(System.GC.GetGeneration(eksporter));
            GUI.MSGI("Eksport zakończony...");

        }

        public IDodatkowyWydrukOpcja.Typ WhereToShow()
        {
            return IDodatkowyWydrukOpcja.Typ.Rep_Zestawienie_rapROZRACH_3;
        }

        public IDodatkowyWydrukOpcja.Rodzaj GetRodzaj()
        {
            return IDodatkowyWydrukOpcja.Rodzaj.Podreczne;
        }

        public void SelectedElements(int[] elements)
        {
            ;
        }
    }
}
