using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CyviRa;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

/// <summary>
/// 025_CyviRa's repair-time picker in a window, fed by the host's provider (CompatibilityClass.RepairTimes):
/// the first group opens at once; an operation's time is compensated by what times_in already holds.
/// </summary>
public class CyviRa025Tests : IDisposable
{
    /// <summary>Rows: parent, id, name, nodetype, time. An operation's infos go into its "infos" column.</summary>
    private sealed class Provider : IRepairTimes
    {
        private readonly object[][] rows =
        {
            new object[] { null, "G", "Silnik", "TREE", 0m },
            new object[] { null, "H", "Hamulce", "TREE", 0m },
            new object[] { null, "Z", "Zawieszenie", "TREE", 0m },
            new object[] { "G", "A", "Rozrząd", "OPE", 2.00m },
            new object[] { "G", "U", "Olej", "OPE", 1.00m },
            new object[] { "G", "P", "Kontrola", "OPE_P", 0.30m },
            new object[] { "A", "IA", "Osłona", "INFO", 0.50m },
            new object[] { "A", "IB", "Klimatyzacja", "INFO", 0m },
            new object[] { "H", "H1", "Klocki", "OPE", 0.80m },
        };

        public DataTable GetRepairTimesTop(string lang) { return Table(rows.Where(r => r[0] == null), 1); }
        public DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, int level, string id) { return Table(rows.Where(r => Equals(r[0], id)), level); }
        public DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, string searchText, int level, string id)
        {
            return id == "SEARCH" ? Table(rows.Where(r => ((string)r[2]).Contains(searchText)), level) : GetRepairTimes(lang, type, category, tows, genarts, level, id);
        }

        public DataTable GetInfosFromXml(object infosXml)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("time", typeof(decimal));
            foreach (XElement i in XElement.Parse((string)infosXml).Elements())
                dt.Rows.Add((string)i.Attribute("id"), (decimal)i.Attribute("time"));
            return dt;
        }

        private DataTable Table(IEnumerable<object[]> selected, int level)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "level", "id", "name", "nodetype", "opetype", "infos" })
                dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("time", typeof(decimal));
            dt.Columns.Add("hassubnodes", typeof(bool));
            dt.Columns.Add("hasinfos", typeof(bool));
            foreach (object[] r in selected)
            {
                var infos = rows.Where(c => Equals(c[0], r[1])).ToList();
                dt.Rows.Add(level, r[1], r[2], r[3], "W", new XElement("infos", infos.Select(i => new XElement("info", new XAttribute("id", i[1]), new XAttribute("time", i[4])))).ToString(), r[4], false, infos.Count > 0);
            }
            return dt;
        }
    }

    private readonly Form form = new Form();
    private readonly ctlRepairTimes control = new ctlRepairTimes();
    private readonly DataTable timesIn = new DataTable(), timesOut = new DataTable();
    private readonly TreeList tree;

    public CyviRa025Tests()
    {
        CompatibilityClass.RepairTimes = new Provider();
        timesIn.Columns.Add("id");
        timesIn.Columns.Add("nodetype");
        timesIn.Columns.Add("time", typeof(decimal));
        timesIn.Rows.Add("U", "OPE", 1.00m);
        timesIn.Rows.Add("P", "OPE", 0.30m);
        timesIn.Rows.Add("IA", "INFO", 0.50m);
        timesIn.Rows.Add("IB", "INFO", 0.30m);
        timesIn.Rows.Add("IB", "INFO", 0.20m);
        DataTable tows = new DataTable();
        tows.Columns.Add("kod");
        tows.Rows.Add("T1");
        form.Controls.Add(control);
        form.Show();
        control.ShowTree("pl", 1, "O", tows, null, timesIn, timesOut);
        tree = control.Controls.OfType<TreeList>().Single();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private TreeListNode Node(TreeListNodes nodes, string id)
    {
        return nodes.Cast<TreeListNode>().Single(n => (string)n["id"] == id);
    }

    [Fact]
    public void FirstGroupOpens_UsedOperationsAreMarkedAndZeroed_OthersLoseTheUsedInfos()
    {
        TreeListNode silnik = tree.Nodes[0];
        Assert.True(silnik.Expanded);
        // 2.00 - 0.50 (info with its own time) - (0.30 + 0.20) (info of time 0: what times_in holds)
        Assert.Equal(1.00m, Node(silnik.Nodes, "A")["time"]);
        Assert.Equal("Rozrząd", Node(silnik.Nodes, "A")["name"]);
        Assert.Equal("[-] Olej", Node(silnik.Nodes, "U")["name"]);
        Assert.Equal(0m, Convert.ToDecimal(Node(silnik.Nodes, "U")["time"]));
        Assert.Equal("[-] [?] Kontrola", Node(silnik.Nodes, "P")["name"]);
    }

    [Fact]
    public void UsedInfos_ShowZeroOrMinusWhatWasUsed()
    {
        TreeListNode a = Node(tree.Nodes[0].Nodes, "A");
        a.Expanded = true;
        Assert.Equal("[-] Osłona", Node(a.Nodes, "IA")["name"]);
        Assert.Equal(0m, Convert.ToDecimal(Node(a.Nodes, "IA")["time"]));
        Assert.Equal(-0.50m, Convert.ToDecimal(Node(a.Nodes, "IB")["time"]));
    }

    [Fact]
    public void OkOnAnOperation_GivesItsWholeBranchIndented()
    {
        bool clicked = false;
        control.ButtonClick += (s, e) => clicked = true;
        Button ok = (Button)control.Controls.Find("btnOK", false).Single();
        tree.SetFocusedNode(Node(tree.Nodes[0].Nodes, "U"));
        Assert.False(ok.Enabled);
        tree.SetFocusedNode(Node(tree.Nodes[0].Nodes, "A"));
        Assert.True(ok.Enabled);

        ok.PerformClick();

        Assert.True(clicked);
        Assert.Equal(DialogResult.OK, control.DialogResult);
        Assert.Equal(new[] { "Rozrząd", "    [-] Osłona", "    [-] Klimatyzacja" }, timesOut.Rows.Cast<DataRow>().Select(r => (string)r["name"]));
    }

    [Fact]
    public void SearchText_AddsAFourthRootThatLoadsTheMatches()
    {
        TextBox search = (TextBox)control.Controls.Find("txtSearch", false).Single();
        search.Text = "Klo";
        Assert.Equal("Wynik wyszukiwania \"Klo\"", tree.Nodes[3]["name"]);
        tree.Nodes[3].Expanded = true;
        Assert.Equal("H1", tree.Nodes[3].Nodes[0]["id"]);
        search.Text = "";
        Assert.Equal(3, tree.Nodes.Count);
    }
}
