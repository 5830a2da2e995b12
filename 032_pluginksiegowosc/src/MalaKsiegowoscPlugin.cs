/*
 * Runs the Mała Księgowość export to a single .ini file. Start shows the period, account, file and
 * warehouse boxes with a dated default file name, then after OK passes the split account kinds,
 * dates and warehouse to MalaKsiegowoscEksport, which reads through a Repo and writes to the
 * chosen file. Unlike the other plugins, there are no extra checkboxes here and no try/catch in
 * this method, so errors propagate to the caller.
 */
using System;
using System.Windows.Forms;
using TeldaNix;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.MalaKsiegowosc;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc
{
    public class MalaKsiegowoscPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        public string Name { get; } = "Mała Księgowość (RP)";

        public string Description { get; } = "Eksport do programu księgowego";

        public void Start(frmRAPParametry frm, string connectionString)
        {
            ////   BUDOWANIE WIZUALNEGO INTERFEJSU  /////////////////////////////
            frm.boxOpcje.Visible = false;
            frm.boxOkres.Visible = true;
            frm.boxRachunek.Visible = true;
            frm.boxPlik.Visible = true;
            frm.boxMagazyn.Visible = true;
            ////   MIEJSCE ZAPISU PLIKU  ////////////////////////////////////////
            frm.Plik = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                $"mk_{DateTime.Now:yyyy'.'MM'.'dd}.ini");
            //////   WYŚWIETLENIE I DALSZE DZIAŁANIE
            if (frm.ShowDialog() != DialogResult.OK) return;
            ////   WŁASCIWE DZIAŁANIE PLUGINU  //////////////////////////////////
            var rodzajRachunowArray = frm.RachunekRodzaj.Replace("'", "").Replace(" ", "").Split(',');

            // The account kinds split just above are always passed on, since no checkbox here can
            // switch accounts off.
            var exporter = new MalaKsiegowoscEksport(new Repo(connectionString));

            var parametry = new EksportParametry
            {
                DataOd = frm.DataOd,
                DataDo = frm.DataDo,
                MagId = (int) (frm.Magazyn?.MAG ?? 0),
                RodzajeRachunkow = rodzajRachunowArray
            };

            var dekretyRoznych = exporter.Eksport(parametry);

            // The path is read from the dialog after OK, so a file name edited by the user
            // replaces the dated default.
            exporter.Zapisz(dekretyRoznych, frm.Plik);

            // Reached only when reading and saving both completed without throwing.
            GUI.MSGI("Eksport gotowy.");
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
