/*
 * Runs the RamzesEksport export from the report-parameters dialog. It shows the period, account,
 * file and warehouse boxes and proposes an XML file named with the current date in the user's
 * documents folder. On OK it builds EksportParametry from the dialog, produces a Baza through a
 * Repo on the given connection, and saves it. Unlike the Kaper plugin, it catches failures:
 * business errors are shown as plain messages, and all others are logged first and then shown.
 */
using DAL;
using TeldaNix;
using NLog;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.Ramzes;
using System;
using System.IO;

namespace plugin_ksiegowosc
{
    public class RamzesPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        private ILogger _log = LogManager.GetCurrentClassLogger();
        public string Name { get; } = "Ramzes";
        public string Description { get; } = "Firmy AURA Technologies";
        public void Start(frmRAPParametry frm, string connectionString)
        {
            try
            {
                frm.boxOpcje.Visible = false;
                frm.boxOkres.Visible = true;
                frm.boxRachunek.Visible = true;
                frm.boxPlik.Visible = true;
                frm.boxMagazyn.Visible = true;

                // The name follows ramzes_yyyy.MM.dd.xml with literal dots, and it is read back
                // from the dialog after confirmation.
                frm.Plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $"ramzes_{DateTime.Now:yyyy'.'MM'.'dd}.xml");
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // Quotes and spaces are removed before splitting on commas, so the dialog's quoted
                // list becomes bare codes.
                var rodzajeRachunkow = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(',');

                var eksport = new RamzesEksport(new Repo(connectionString));
                var parametry = new EksportParametry
                {
                    DataOd = frm.DataOd,
                    DataDo = frm.DataDo,
                    MagId = (int)(frm.Magazyn?.MAG ?? 0m),
                    RodzajeRachunkow = rodzajeRachunkow
                };
                var baza = eksport.Eksport(parametry);
                eksport.Zapisz(baza, frm.Plik);

                Utils.GUI.MSGI("Eksport gotowy.");
            }
            catch (BusisnessException e)
            {
                Utils.GUI.MSGI(e.Message);
            }
            catch (Exception e)
            {
                _log.Error(e, e.Message);
                Utils.GUI.MSGE(e);
            }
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
