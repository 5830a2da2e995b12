// Example of 025_CyviRa (library): the host's part: hands the control a plain provider of repair-time
// rows (CompatibilityClass.RepairTimes) and shows it in a window with the times already on the job
// (operation "Wymiana pompy wody" and info "Demontaż osłony"); on OK it prints the chosen branch.
// xvfb-run -a mono examples/bin/Debug/Examples.exe repairtimes
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CyviRa;

namespace Examples
{
    [Example("repairtimes")]
    internal static class RepairTimesExample
    {
        public static int Run(string[] args)
        {
            CompatibilityClass.RepairTimes = new RepairTimesExampleRows();
            DataTable tows = new DataTable();
            tows.Columns.Add("kod", typeof(string));
            tows.Rows.Add("OF-5W30-4");
            DataTable timesIn = new DataTable();
            foreach (string column in new[] { "id", "name", "opetype", "nodetype" })
                timesIn.Columns.Add(column, typeof(string));
            timesIn.Columns.Add("time", typeof(decimal));
            timesIn.Rows.Add("S11B", "Wymiana pompy wody", "W", "OPE", 0.70m);
            timesIn.Rows.Add("I1", "Demontaż osłony", "", "INFO", 0.40m);
            DataTable timesOut = new DataTable();

            Application.EnableVisualStyles();
            Form form = new Form { Text = "Czasy naprawy", ClientSize = new Size(640, 400), StartPosition = FormStartPosition.CenterScreen };
            ctlRepairTimes control = new ctlRepairTimes { Dock = DockStyle.Fill };
            form.Controls.Add(control);
            control.ButtonClick += (s, e) =>
            {
                Console.WriteLine("DialogResult: " + control.DialogResult);
                if (control.DialogResult == DialogResult.OK)
                    foreach (DataRow row in timesOut.Rows)
                        Console.WriteLine("  {0,-6} {1,-50} {2,6:0.00} {3}", row["id"], row["name"], row["time"], row["nodetype"]);
                form.Close();
            };
            form.Load += (s, e) => control.ShowTree("pl", 1, "O", tows, null, timesIn, timesOut);
            Application.Run(form);
            return 0;
        }
    }

    /// <summary>
    /// The plainest provider of repair times: a fixed tree of groups (TREE), operations (OPE, OPE_P,
    /// OPE_F) and their infos (INFO) kept in memory. Children are found by parent id; an operation's
    /// infos also go into its "infos" column as &lt;infos&gt;&lt;info id time/&gt;&lt;/infos&gt;. A search
    /// gives the operations whose name holds the text.
    /// </summary>
    internal sealed class RepairTimesExampleRows : IRepairTimes
    {
        private readonly List<object[]> rows = new List<object[]>
        {
            // parent, id, name, nodetype, time, opetype
            new object[] { null, "S", "Silnik", "TREE", 0m, "" },
            new object[] { null, "H", "Hamulce", "TREE", 0m, "" },
            new object[] { null, "Z", "Zawieszenie", "TREE", 0m, "" },
            new object[] { "S", "S1", "Rozrząd", "TREE", 0m, "" },
            new object[] { "S1", "S11", "Wymiana rozrządu z pompą wody", "OPE", 3.20m, "W" },
            new object[] { "S11", "S11A", "Wymiana paska rozrządu", "OPE", 2.50m, "W" },
            new object[] { "S11", "S11B", "Wymiana pompy wody", "OPE", 0.70m, "W" },
            new object[] { "S11A", "I1", "Demontaż osłony", "INFO", 0.40m, "" },
            new object[] { "S11A", "I2", "Klimatyzacja", "INFO", 0m, "" },
            new object[] { "S", "S2", "Wymiana oleju silnikowego", "OPE", 0.50m, "W" },
            new object[] { "S", "S3", "Kontrola szczelności", "OPE_P", 0.30m, "K" },
            new object[] { "H", "H1", "Wymiana klocków przód", "OPE", 0.80m, "W" },
            new object[] { "H", "H2", "Wymiana tarcz i klocków przód", "OPE", 1.20m, "W" },
            new object[] { "H", "H3", "Odpowietrzenie układu", "OPE_F", 0.60m, "W" },
            new object[] { "Z", "Z1", "Wymiana amortyzatora przód", "OPE", 1.10m, "W" },
            new object[] { "Z", "Z2", "Wymiana wahacza", "OPE", 0.90m, "W" },
        };

        public DataTable GetRepairTimesTop(string lang)
        {
            return Table(rows.Where(r => r[0] == null), 1);
        }

        public DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, int level, string id)
        {
            return Table(rows.Where(r => Equals(r[0], id)), level);
        }

        public DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, string searchText, int level, string id)
        {
            if (id != "SEARCH")
                return GetRepairTimes(lang, type, category, tows, genarts, level, id);
            return Table(rows.Where(r => ((string)r[3]).StartsWith("OPE") && ((string)r[2]).IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0), level);
        }

        public DataTable GetInfosFromXml(object infosXml)
        {
            DataTable infos = new DataTable();
            infos.Columns.Add("id", typeof(string));
            infos.Columns.Add("time", typeof(decimal));
            if (!string.IsNullOrEmpty(infosXml as string))
                foreach (XElement info in XElement.Parse((string)infosXml).Elements("info"))
                    infos.Rows.Add((string)info.Attribute("id"), (decimal)info.Attribute("time"));
            return infos;
        }

        private DataTable Table(IEnumerable<object[]> selected, int level)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("level", typeof(int));
            foreach (string column in new[] { "id", "name", "opetype", "nodetype", "infos" })
                dt.Columns.Add(column, typeof(string));
            dt.Columns.Add("time", typeof(decimal));
            dt.Columns.Add("hassubnodes", typeof(bool));
            dt.Columns.Add("hasinfos", typeof(bool));
            foreach (object[] r in selected)
            {
                List<object[]> children = rows.Where(c => Equals(c[0], r[1])).ToList();
                List<object[]> infos = children.Where(c => (string)c[3] == "INFO").ToList();
                XElement xml = new XElement("infos", infos.Select(i => new XElement("info", new XAttribute("id", i[1]), new XAttribute("time", i[4]))));
                dt.Rows.Add(level, r[1], r[2], r[5], r[3], infos.Count > 0 ? xml.ToString() : "", r[4], children.Count > infos.Count, infos.Count > 0);
            }
            return dt;
        }
    }
}
