/*
 * Exports to an EPP file for InsERT programs. Start adds checkboxes for accounts, documents and
 * payments, a data-scope box, a dated default file and a communication-purpose radio group
 * preselected from SettingsFromCfg. After OK, it saves the chosen purpose back, sets the shared
 * EppExtensions quoting flag from the settings, and builds RachmistrzEksport over Repo and a
 * RepoZaplaty. The exporter builds the document from EksportParametry and saves it to the chosen
 * file, and failures are logged and shown through GUI.MSGE.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TeldaNix;
using Newtonsoft.Json;
using NLog;
using plugin_ksiegowosc.Controls;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.Rachmistrz;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc
{
    // ReSharper disable once InconsistentNaming
    public class RachmisPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        private ILogger _log = LogManager.GetCurrentClassLogger();
        public string Name { get; } = "Rachmistrz (EPP) 1.09";

        public string Description { get; } =
            "Eksport dokumentów do programów finansowo-księgowych firmy InsERT Nexo wersja 1.05 (Rachmistrz, Rewizor, Biuro, Subiekt)";

        public void Start(frmRAPParametry frm, string connectionString)
        {
            //   BUDOWANIE WIZUALNEGO INTERFEJSU  /////////////////////////////
            frm.boxOpcje.Visible = false;
            frm.boxDokumenty.Visible = true;
            frm.boxRachunek.Visible = true;
            frm.boxMagazyn.Visible = true;
            frm.boxOkres.Visible = true;
            frm.boxPlik.Visible = true;
            frm.boxInne.Visible = true;
            frm.InneDodajCheckBox("Eksportuj rachunki", true, "rac");
            frm.InneDodajCheckBox("Eksportuj dokumenty", false, "dok");
            frm.InneDodajCheckBox("Eksportuj rozliczenia", false, "zap");

            // The data-scope box is inserted at index 0, ahead of the dialog's existing boxes; its
            // choice later sets DoSubiekta.
            var jakies = new ctrlJakieDane();
            frm.Controls["pnlMain"].Controls.Add(jakies.boxJakieDane);
            frm.Controls["pnlMain"].Controls.SetChildIndex(jakies.boxJakieDane, 0);

            //   MIEJSCE ZAPISU PLIKU  ////////////////////////////////////////
            frm.Plik = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                $"epp_{DateTime.Now:yyyy'.'MM'.'dd}.epp");

            // The item values 0 to 3 are the integers stored in and compared against
            // EppCelKomunikacji.
            var celKomunikacji = new ctrlUniversalRadioButtons
            {
                Title = "Cel komunikacji",
                Items =
                {
                    new RadioGroupItem(0, "Biuro rachunkowe"),
                    new RadioGroupItem(1, "Akwizytor"),
                    new RadioGroupItem(2, "Centrala"),
                    new RadioGroupItem(3, "Inny cel")
                }
            };
            celKomunikacji.SelfAdd(frm);


            var cfg = new SettingsFromCfg(connectionString);

            // Single throws when the stored value matches none of 0 to 3; this runs before the try
            // block, so such an error leaves Start before the dialog opens.
            celKomunikacji.SelectedItem = celKomunikacji.Items.Single(i => (int) i.Value == cfg.EppCelKomunikacji);

            //   WYŚWIETLENIE I DALSZE DZIAŁANIE
            if (frm.ShowDialog() != DialogResult.OK) return;
            ////   WŁASCIWE DZIAŁANIE PLUGINU  //////////////////////////////////
            try
            {
                // The purpose is saved to the settings only after OK, so cancelling keeps the
                // previous choice.
                cfg.EppCelKomunikacji = (int) celKomunikacji.SelectedItem.Value;

                var inne = frm.InneDajZaznaczoneElementy<string>();
                var eksportRachunkow = inne.Contains("rac");
                var eksportDokumentow = inne.Contains("dok");
                var eksportZaplat = inne.Contains("zap");


                var parametryEksportu = new EksportParametry
                {
                    DataOd = frm.DataOd,
                    DataDo = frm.DataDo,
                    MagId = (int) (frm.Magazyn?.MAG ?? 0),
                    EksportujRachunki = eksportRachunkow,
                    EksportujDokumenty = eksportDokumentow,
                    EksportujZaplaty = eksportZaplat,
                    RodzajeRachunkow = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(','),
                    RodzajeDokumentow = frm.DokumentRodzaj.Replace("'", "").Replace(" ", "").Split(',')
                };

                // This flag is set on the instance before it is handed to the exporter.
                var repoZaplaty = new RepoZaplaty(connectionString)
                {
                    OkresDlaZaplatPobierzzRaportu = false
                };

                // DoubleQuotes is static, so this assignment affects every later use of
                // EppExtensions, not just this exporter, and must be set before Eksport runs.
                EppExtensions.DoubleQuotes = cfg.EppDoubleQuotes;

                // DoSubiekta is true only for the Pelne data scope, and CelKomunikacji receives
                // the same integer that was saved to the settings.
                var eksporter = new RachmistrzEksport(new Repo(connectionString), repoZaplaty)
                {
                    DoSubiekta = jakies.JakieDane == ctrlJakieDane.JakieDaneEnum.Pelne,
                    CelKomunikacji = (int) celKomunikacji.SelectedItem.Value
                };

                // The parameters are serialised to indented JSON only when debug logging is on.
                if (_log.IsDebugEnabled)
                {
                    _log.Debug($"Parametry eksportu:{Environment.NewLine}{JsonConvert.SerializeObject(parametryEksportu, Formatting.Indented)}");
                }

                // The data is read entirely by Eksport before Zapisz writes anything, so a read
                // failure leaves no file written by this run.
                var dokument = eksporter.Eksport(parametryEksportu);
                eksporter.Zapisz(dokument, frm.Plik);
                // Forces collection of the generation the exporter sits in before the message is
                // shown.
                System.GC.Collect(System.GC.GetGeneration(eksporter));
                GUI.MSGI("Eksport zakończony...");
            }
            catch (Exception ex)
            {
                _log.Error(ex, ex.Message);
                GUI.MSGE(ex);
            }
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
