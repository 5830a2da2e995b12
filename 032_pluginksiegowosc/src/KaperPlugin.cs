/*
 * Runs an export from the report-parameters dialog. It shows the period, account, file and
 * warehouse boxes and proposes a dated XML file in the user's documents folder. On OK it turns the
 * chosen filters into EksportParametry, builds the data with KaperEksport over a Repo on the given
 * connection, and saves the data to the chosen file. Cancelling the dialog ends the run with
 * nothing written.
 */
using DAL;
using TeldaNix;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.Kaper;
using System;
using System.IO;

namespace plugin_ksiegowosc
{
    public class KaperPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        public string Name { get; } = "Kapper export";
        public string Description { get; } = "Asseko Kapper";

        public void Start(frmRAPParametry frm, string connectionString)
        {
            frm.boxOpcje.Visible = false;
            frm.boxOkres.Visible = true;
            frm.boxRachunek.Visible = true;
            frm.boxPlik.Visible = true;
            frm.boxMagazyn.Visible = true;

            frm.Plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $"kapper_{DateTime.Now:yyyy'.'MM'.'dd}.xml");
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // Quotes and spaces are stripped before splitting on commas, so "'FV', 'PA'" becomes
            // FV and PA.
            var rodzajeRachunkow = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(',');

            var eksport = new KaperEksport(new Repo(connectionString));
            // With no warehouse chosen, MagId is 0.
            var parametry = new EksportParametry
            {
                DataOd = frm.DataOd,
                DataDo = frm.DataDo,
                MagId = (int)(frm.Magazyn?.MAG ?? 0m),
                RodzajeRachunkow = rodzajeRachunkow
            };
            var dane = eksport.Eksport(parametry);
            eksport.Zapisz(dane, frm.Plik);

            Utils.GUI.MSGI("Eksport gotowy.");
        }

        public IDodatkowyWydrukOpcja.Typ WhereToShow()
        {
            return IDodatkowyWydrukOpcja.Typ.RAPORTY;
        }

        public IDodatkowyWydrukOpcja.Rodzaj GetRodzaj()
        {
            return IDodatkowyWydrukOpcja.Rodzaj.SAF;
        }

        public void SelectedElements(int[] elements)
        {
        }
    }
}
