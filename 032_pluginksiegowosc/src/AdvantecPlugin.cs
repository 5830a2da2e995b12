/*
 * Runs the Advantec export from the shared report-parameters dialog. Start adds the period,
 * account, warehouse, document and extra-option boxes plus a folder picker, and shows the dialog
 * modally. After OK it turns the chosen account and document kinds into string arrays and drops a
 * list when its checkbox is cleared. It then builds EksportParametry, has AdvantecEksport read the
 * data through a Repo on the given connection string, and writes the result into the chosen
 * folder. Cancelling returns before anything is read or written, and any failure after OK is
 * logged and shown as a message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TeldaNix;
using NLog;
using plugin_ksiegowosc.Controls;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.Advantec;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc
{
    public class AdvantecPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        public string Name { get; } = "Advantec";

        public string Description { get; } = "Eksport do programu księgowego firmy Advantec Software";

        private NLog.ILogger _log = LogManager.GetCurrentClassLogger();

        public void Start(frmRAPParametry frm, string connectionString)
        {
            var ctrlFolder = new ctrlParametrFolder();
            ////   BUDOWANIE WIZUALNEGO INTERFEJSU  /////////////////////////////
            frm.boxOpcje.Visible = false;
            frm.boxOkres.Visible = true;
            frm.boxRachunek.Visible = true;
            frm.boxMagazyn.Visible = true;
            frm.boxDokumenty.Visible = true;
            frm.boxInne.Visible = true;
            frm.InneDodajCheckBox("Eksportuj rachunki", true, "rac");
            frm.InneDodajCheckBox("Eksportuj dokumenty", false, "dok");
            ////   MIEJSCE ZAPISU PLIKU  ////////////////////////////////////////
            frm.Controls["pnlMain"].Controls.Add(ctrlFolder.boxFolder);
            frm.Controls["pnlMain"].Controls.SetChildIndex(ctrlFolder.boxFolder, 0);
            // The default folder sits under the user's Personal folder and is named
            // Advantec_yyyy.MM.dd; the quoted dots keep the separator a literal dot whatever the
            // culture's date separator is.
            ctrlFolder.Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                $"Advantec_{DateTime.Now:yyyy'.'MM'.'dd}");
            //////   WYŚWIETLENIE I DALSZE DZIAŁANIE
            if (frm.ShowDialog() != DialogResult.OK) return;
            try
            {
                DirectoryInfo directory = new DirectoryInfo(ctrlFolder.Folder);
                if (!directory.Exists) directory.Create();

                // A value such as "'A', 'B'" becomes ["A","B"]; an empty string still splits into
                // a one-element array holding "", not an empty array.
                var rodzajeRachunkow = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(',');
                // Document kinds come as LIKE patterns, so '%' is removed along with the quotes
                // and spaces.
                var rodzajeDokumentow = frm.DokumentRodzaj.Replace("%", "").Replace("'", "").Replace(" ", "").Split(',');
                var inne = frm.InneDajZaznaczoneElementy();
                // A null list, rather than an empty one, is what reaches the exporter when the
                // matching "rac" or "dok" checkbox is cleared.
                rodzajeRachunkow = inne.Contains("rac") ? rodzajeRachunkow : null;
                rodzajeDokumentow = inne.Contains("dok") ? rodzajeDokumentow : null;

                var exporter = new AdvantecEksport(new Repo(connectionString));
                var parametry = new EksportParametry
                {
                    DataOd = frm.DataOd,
                    DataDo = frm.DataDo,
                    MagId = (int)(frm.Magazyn?.MAG ?? 0),
                    RodzajeRachunkow = rodzajeRachunkow,
                    RodzajeDokumentow = rodzajeDokumentow
                };

                var dokumenty = exporter.Eksport(parametry);

                // Saving needs the directory created above, so that creation has to stay ahead of
                // this call.
                exporter.Zapisz(dokumenty, ctrlFolder.Folder);

                GUI.MSGI("Eksport gotowy.");
            }
            catch (Exception ex)
            {
                // Everything after OK is wrapped here, so a failure in directory creation, reading
                // or saving ends in a log entry and a message box instead of escaping the plugin.
                _log.Error(ex, ex.Message);
                GUI.MSGI(ex.Message);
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
