// Example of 032_pluginksiegowosc (plug-in): does the host program's part and no more. It sets the
// open database's connection string, creates the host's report parameter dialog, calls the chosen
// plug-in's Start, and in the dialog enters the dates, store and kinds given on the command line and
// presses OK; the plug-in's messages are printed and closed.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DAL;
using TeldaNix;

namespace Examples
{
    [Example("plugin")]
    internal static class PluginKsiegowoscExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: Examples.exe plugin <Kaper|Ramzes|MalaKsiegowosc|Jpk|Optima|Rachmis|Advantec> \"<connection string>\" <from yyyy-MM-dd> <to yyyy-MM-dd> [<store id> [<bill kinds> [<document kinds> [<file or folder> [<ticked options, e.g. rac,dok,zap>]]]]]");
                return 1;
            }
            var typ = typeof(plugin_ksiegowosc.KaperPlugin).Assembly.GetTypes()
                .FirstOrDefault(t => typeof(IRaport).IsAssignableFrom(t) && string.Equals(t.Name, args[0] + "Plugin", StringComparison.OrdinalIgnoreCase));
            if (typ == null)
            {
                Console.WriteLine("no plug-in " + args[0]);
                return 1;
            }
            // The host keeps the open database's connection string for its own modules.
            modDBConnection.ConnectionString = args[1];
            CompatibilityClass.CONNECTIONSTRING = args[1];

            var plugin = Activator.CreateInstance(typ);
            var opcja = (IDodatkowyWydrukOpcja)plugin;
            Console.WriteLine("{0} ({1}), shown under {2} / {3}", opcja.Name, opcja.Description, opcja.WhereToShow(), opcja.GetRodzaj());

            var frm = new frmRAPParametry();
            var timer = new Timer { Interval = 200 };
            bool wypelniony = false;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == frm && f.Visible && !wypelniony)
                    {
                        wypelniony = true;
                        frm.DataOd = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        frm.DataDo = DateTime.ParseExact(args[3], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        if (args.Length > 4 && args[4] != "0") frm.Magazyn = new clsMAG(decimal.Parse(args[4], CultureInfo.InvariantCulture));
                        if (args.Length > 5) frm.RachunekRodzaj = args[5];
                        if (args.Length > 6) frm.DokumentRodzaj = args[6];
                        if (args.Length > 7) frm.Plik = args[7];
                        // A plug-in that writes a folder (Advantec) adds its own folder box to the dialog.
                        var folder = frm.Controls["pnlMain"].Controls["boxFolder"];
                        if (args.Length > 7 && folder != null) folder.Controls["txtPath"].Text = args[7];
                        if (args.Length > 8)
                            foreach (var c in frm.pnlInne.Controls.OfType<CheckBox>()) c.Checked = args[8].Split(',').Contains(c.Tag as string);
                        Console.WriteLine("dialog: {0:yyyy-MM-dd}..{1:yyyy-MM-dd}, store '{2}', bills '{3}', documents '{4}', file {5}",
                            frm.DataOd, frm.DataDo, frm.Magazyn?.MAGKOD, frm.RachunekRodzaj, frm.DokumentRodzaj, frm.Plik);
                        frm.btnOK.PerformClick();
                    }
                    else if (f != frm && f.Visible)
                    {
                        // A message box of the plug-in: print what it says and close it.
                        var pole = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        Console.WriteLine("message: " + (pole?.GetValue(f) ?? f.Text));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                ((IRaport)plugin).Start(frm, args[1]);
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex.Message);
                return 2;
            }
            finally
            {
                timer.Stop();
            }
            return 0;
        }
    }
}
