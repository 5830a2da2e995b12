using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IXVONO.Controls;
using IXVONO.Controls.Common;
using IXVONO.Controls.Design;
using IXVONO.Data;
using HorizontalAlignment = IXVONO.Controls.Common.HorizontalAlignment;

namespace Examples
{
    // 020_IXVONOControls: a form with an ICPanel menu, the editors, an ICTreeList and a grid bound
    // through 019's ICBindingSource to table IXVONO_TOWAR in the SQL Server stand-in (stubs/SqlServer).
    // A value typed in the grid's filter row (Enter or leaving the box) becomes SQL WHERE text and
    // parameters; the adapter runs the new SQL and the grid shows its rows.
    //   mono examples/bin/Debug/Examples.exe controls "<connection string>" [COLUMN=filter ...] [--close-after SECONDS]
    // Each COLUMN=filter is put into the filter row once the form is shown, as if typed there.
    [Example("controls")]
    internal static class IxvonoControlsExample
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: controls \"<connection string>\" [COLUMN=filter ...] [--close-after SECONDS]");
                return 1;
            }
            ICConnection connection = new ICConnection(args[0]);
            if (new ICCommand(connection, "SELECT COUNT(*) FROM IXVONO_TOWAR").ExecuteScalarInt32() == 0)
                Seed(connection);

            Form form = new Form { Text = "IXVONO.Controls", ClientSize = new Size(900, 560) };

            // Panel menu: items laid out left and right by ICPanel.
            ICPanel menu = new ICPanel { Dock = DockStyle.Top };
            ICButton refresh = new ICButton { Text = "Odśwież", Width = 80 };
            ICDropDownButton period = new ICDropDownButton { Width = 110, Location = new Point(90, 0), Items = "Dzień;D\nTydzień;T\nMiesiąc;M" };
            ICLabel caption = new ICLabel { Text = "Towary", Location = new Point(210, 0), PanelHorizontalAlignment = HorizontalAlignment.Left, PanelVerticalAlignment = VerticalAlignment.Top };
            ICButton close = new ICButton { Text = "Zamknij", Width = 80, PanelHorizontalAlignment = HorizontalAlignment.Right };
            menu.Controls.AddRange(new Control[] { refresh, period, caption, close });
            period.DropDownItemSelected += (s, e) => Console.WriteLine("ICDropDownButton: " + e.SelectedItem.Caption + " (" + e.SelectedItem.Value + ")");
            close.Click += (s, e) => form.Close();

            // Editors.
            FlowLayoutPanel editors = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70 };
            ICComboBoxEdit combo = new ICComboBoxEdit { Width = 110, ActiveColor = Color.LightYellow };
            combo.Items.Add("Sztuka");
            combo.Items.Add("Komplet");
            combo.SelectedIndex = 0;
            DataTable units = new DataTable();
            units.Columns.Add("ID", typeof(int));
            units.Columns.Add("NAZWA");
            units.Rows.Add(1, "Magazyn główny");
            units.Rows.Add(2, "Sklep");
            ICComboBoxEditDB store = new ICComboBoxEditDB { Width = 130, DisplayMember = "NAZWA", ValueMember = "ID", DataSource = units };
            store.ItemSelected += (s, e) => Console.WriteLine("ICComboBoxEditDB: " + store.SelectedValueAsInt);
            ICDecimalEdit price = new ICDecimalEdit { Width = 90, DecimalPlaces = 2, Value = 1234.5m };
            ICRadioGroup radio = new ICRadioGroup { Width = 150, Height = 24 };
            radio.Items.Add(new RadioGroupItem("N", "Netto"));
            radio.Items.Add(new RadioGroupItem("B", "Brutto"));
            radio.EditValue = "B";
            editors.Controls.AddRange(new Control[]
            {
                new ICTextEdit { Width = 120, Text = "Tekst", ActiveColor = Color.LightYellow, CharacterCasing = CharacterCasing.Upper },
                new ICTextLabel { Width = 120, Label = "Kod", Text = "A-12" },
                new ICMemoEdit { Width = 120, Height = 40, Text = "Uwagi\r\ndo towaru" },
                combo, store,
                new ICDateEdit { Width = 110, MinDate = new DateTime(2020, 1, 1), MaxDate = new DateTime(2030, 12, 31) },
                price,
                new ICCheckBox { Text = "Aktywny", Checked = true, AllowGrayed = true },
                radio
            });

            // Tree of groups.
            DataTable groups = new DataTable();
            groups.Columns.Add("ID", typeof(int));
            groups.Columns.Add("ParentID", typeof(int));
            groups.Columns.Add("NAZWA");
            groups.Rows.Add(1, null, "CZĘŚCI");
            groups.Rows.Add(2, 1, "ELEKTRYKA");
            groups.Rows.Add(3, 1, "ZAWIESZENIE");
            groups.Rows.Add(4, null, "AKCESORIA");
            groups.Rows.Add(5, 4, "DYWANIKI");
            ICTreeList tree = new ICTreeList { Dock = DockStyle.Left, Width = 160, BindingSource = new ICBindingSource { DataSource = groups } };
            tree.CurrentItemChanged += (s, e) => Console.WriteLine("ICTreeList: " + tree.SelectedNode?.Text);

            // Grid bound through ICBindingSource and its table adapter.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add("TOWARY");
            ICBindingSource bindingSource = new ICBindingSource { DataSource = dataSet, DataMember = "TOWARY" };
            ICTableAdapterUniversal adapter = new ICTableAdapterUniversal(connection) { AllowPartialFilling = true, MaxRows = 100, HideDbExceptions = false };
            adapter.BindingSource = bindingSource;
            adapter.SelectCommandText = "SELECT t.ID, t.NAZWA, t.CENA, CAST(t.DATA AS date) AS DATA FROM IXVONO_TOWAR t ORDER BY t.ID";
            bindingSource.Fill();
            ICGridControlAdvanced grid = new ICGridControlAdvanced { Dock = DockStyle.Fill, BindingSource = bindingSource };
            ICGridViewAdvanced view = (ICGridViewAdvanced)grid.MainView;
            view.ShowAutoFilterRow = true;
            view.SelectCommadTextParsed = true;
            bool filtering = false;
            view.ColumnFilterChanged += (s, e) =>
            {
                // A year or month typed in a date column is written back as a range, which raises
                // the event once more while this handler runs; that call is left to this one.
                if (filtering) return;
                filtering = true;
                view.PrepareAutoFilter();
                bindingSource.Parameters.RemoveAutofilter();
                foreach (Parameter parameter in view.AutofilterParameters)
                    bindingSource.Parameters.Add(parameter);
                int rows = bindingSource.Fill();
                Console.WriteLine("Filter row: " + view.FilterComparer());
                Console.WriteLine("  SQL: " + adapter.SelectCommandText.Trim());
                Console.WriteLine("  rows: " + rows);
                filtering = false;
            };
            refresh.Click += (s, e) => bindingSource.Fill();
            form.Controls.AddRange(new Control[] { grid, tree, editors, menu });
            menu.PanelSize = DefaultControlSize.Size50;

            int closeAfter = 0;
            form.Shown += (s, e) =>
            {
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i] == "--close-after" && i + 1 < args.Length) closeAfter = int.Parse(args[++i]);
                    else if (args[i].Contains("=")) view.SetColumnFilter("col" + args[i].Substring(0, args[i].IndexOf('=')), args[i].Substring(args[i].IndexOf('=') + 1));
                }
                period.PerformClick();
                Console.WriteLine("Tree search 'ELEKTR': " + tree.Search("elektr", "NAZWA"));
                Console.WriteLine("Grid rows shown: " + bindingSource.Count);
                if (closeAfter > 0)
                {
                    Timer timer = new Timer { Interval = closeAfter * 1000 };
                    timer.Tick += (t, a) => form.Close();
                    timer.Start();
                }
            };
            Application.Run(form);
            return 0;
        }

        private static void Seed(ICConnection connection)
        {
            string[] names = { "Alternator", "Akumulator", "Bezpiecznik", "Cewka", "Amortyzator", "Dywanik", "Filtr", "Halogen", "Klakson", "Lusterko", "Opona", "Pasek" };
            for (int i = 0; i < names.Length; i++)
            {
                ICCommand insert = new ICCommand(connection, "INSERT INTO IXVONO_TOWAR (ID, NAZWA, CENA, DATA) VALUES (@ID, @NAZWA, @CENA, @DATA)");
                insert.Parameters.Add("ID", i + 1);
                insert.Parameters.Add("NAZWA", names[i]);
                insert.Parameters.Add("CENA", 15.5m * (i + 1));
                insert.Parameters.Add("DATA", new DateTime(2023, 1, 15).AddMonths(2 * i));
                insert.ExecuteNonQuery();
            }
        }
    }
}
