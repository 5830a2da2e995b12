using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using IXVONO.Controls;
using IXVONO.Controls.Common;
using IXVONO.Data;
using Xunit;
using HorizontalAlignment = IXVONO.Controls.Common.HorizontalAlignment;

namespace Tests
{
    /// <summary>
    /// Hands keys to a control as the message loop does: its pre-processing first (where a parent may take a
    /// dialog key), then the control. SendKeys needs an active window, which Xvfb without a window manager has not.
    /// </summary>
    internal static class Keyboard
    {
        public static void Press(Control control, Keys key) { Send(control, 0x100 /* WM_KEYDOWN */, (int)key); }

        public static void Type(Control control, string text)
        {
            foreach (char c in text)
                Send(control, 0x102 /* WM_CHAR */, c);
        }

        private static void Send(Control control, int msg, int wParam)
        {
            Message message = Message.Create(control.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            if (control.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed)
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
        }
    }

    [Collection("IXVONO windows")]
    public class IxvonoControls020GridFilterTests : IDisposable
    {
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly ICGridControlAdvanced _grid = new ICGridControlAdvanced();
        private readonly ICGridViewAdvanced _view;
        private readonly ICBindingSource _bindingSource = new ICBindingSource();
        private int _filterChanges;

        public IxvonoControls020GridFilterTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("TOWARY");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("NAZWA", typeof(string));
            table.Columns.Add("CENA", typeof(decimal));
            table.Columns.Add("DATA", typeof(DateTime));
            _bindingSource.DataSource = dataSet;
            _bindingSource.DataMember = "TOWARY";
            ICTableAdapterUniversal adapter = new ICTableAdapterUniversal { AllowPartialFilling = true };
            adapter.BindingSource = _bindingSource;
            adapter.SelectCommandText = "SELECT t.ID, t.NAZWA, t.CENA, CAST(t.DATA AS date) AS DATA FROM IXVONO_TOWAR t ORDER BY t.ID";
            _grid.BindingSource = _bindingSource;
            _view = (ICGridViewAdvanced)_grid.MainView;
            _view.ColumnFilterChanged += (s, e) => _filterChanges++;
            _view.ShowAutoFilterRow = true;
            _view.SelectCommadTextParsed = true;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            _grid.Dispose();
        }

        [Fact]
        public void SelectCommandText_GetsFilterMarkersAndColumnExpressions()
        {
            Assert.Equal("SELECT t.ID, t.NAZWA, t.CENA, CAST(t.DATA AS date) AS DATA FROM IXVONO_TOWAR t WHERE /*FILTR*/ /*FILTR*/ ORDER BY t.ID",
                _bindingSource.TableAdapter.SelectCommandText);
            Assert.Equal("CAST(t.DATA AS date)", ((GridColumnAdvanced)_view.Columns["DATA"]).SelectCommandExpression);
            Assert.IsType<GridColumnAdvanced>(_view.Columns["NAZWA"]);
        }

        [Theory]
        [InlineData("NAZWA", "Fil", "t.NAZWA LIKE :COLNAZWA", "Fil%")]
        [InlineData("NAZWA", "=Filtr", "t.NAZWA = :COLNAZWA", "Filtr")]
        [InlineData("CENA", ">=50,5", "t.CENA >= :COLCENA", "50.5")]
        [InlineData("CENA", "<>10", "t.CENA <> :COLCENA", "10")]
        [InlineData("CENA", "<10", "t.CENA < :COLCENA", "10")]
        [InlineData("ID", "5", "t.ID = :COLID", "5")]
        public void FilterRow_BecomesWhereTextAndParameter(string field, string filter, string where, string value)
        {
            _view.SetColumnFilter("col" + field, filter);
            _view.PrepareAutoFilter();

            Assert.Equal(1, _filterChanges);
            Assert.Equal(where, _view.AutofilterParameters.Filter);
            Assert.Equal(value, _view.AutofilterParameters[0].Value);
        }

        [Theory]
        [InlineData("2024", "01/01/2024", "12/31/2024")]
        [InlineData("3/2024", "03/01/2024", "03/31/2024")]
        public void DateFilterRow_YearOrMonthBecomesRange(string filter, string from, string to)
        {
            _view.SetColumnFilter("colDATA", filter);
            _view.PrepareAutoFilter();

            Assert.Equal("CAST(t.DATA AS date) >= :COLDATA AND CAST(t.DATA AS date) <= :COLDATA_2", _view.AutofilterParameters.Filter);
            Assert.Equal(from, _view.AutofilterParameters["COLDATA"].Value);
            Assert.Equal(to, _view.AutofilterParameters["COLDATA_2"].Value);
            Assert.Equal(">=" + from + ";<=" + to, _view.GetColumnFilter("colDATA"));
        }

        [Fact]
        public void FilterRow_ValueOfWrongType_IsCleared()
        {
            _view.SetColumnFilter("colCENA", "abc");
            _view.PrepareAutoFilter();

            Assert.Empty(_view.AutofilterParameters);
            Assert.Equal(string.Empty, _view.GetColumnFilter("colCENA"));
        }

        [Fact]
        public void FilterRow_WithoutPartialFilling_PassesLiterals()
        {
            _bindingSource.TableAdapter.AllowPartialFilling = false;
            _view.SetColumnFilter("colNAZWA", "O'Ne");
            _view.SetColumnFilter("colCENA", "<=20");
            _view.PrepareAutoFilter();

            Assert.Null(_view.AutofilterParameters);
            Assert.Equal("t.NAZWA LIKE 'O''Ne%' AND t.CENA <= 20", _view.DatabaseFilterString());
            Assert.Equal("NAZWA LIKE 'O''Ne%' AND CENA <= 20", _view.LocalFilterString());
        }

        [Fact]
        public void FilterRow_EnterAppliesTheTypedValue()
        {
            using (Form form = new Form())
            {
                form.Controls.Add(_grid);
                form.Show();
                TextBox box = _grid.Controls.OfType<TextBox>().Single(b => b.Tag == _view.Columns["NAZWA"]);
                box.Focus();
                Keyboard.Type(box, "Fil");
                Keyboard.Press(box, Keys.Enter);

                Assert.True(box.Focused);
                Assert.Equal(1, _filterChanges);
                Assert.Equal("Fil", _view.GetColumnFilter("colNAZWA"));
            }
        }

        [Fact]
        public void RemoveAutoFilter_ClearsEveryColumnAndRaisesOnce()
        {
            _view.SetColumnFilter("colNAZWA", "Fil");
            _view.RemoveAutoFilter();
            _view.PrepareAutoFilter();

            Assert.Equal(2, _filterChanges);
            Assert.Empty(_view.AutofilterParameters);
        }
    }

    [Collection("IXVONO windows")]
    public class IxvonoControls020ControlsTests
    {
        [Fact]
        public void Panel_LinesUpItemsLeftRightTopAndBottom()
        {
            ICPanel panel = new ICPanel { Width = 300 };
            ICButton first = new ICButton { Width = 60 };
            ICDropDownButton second = new ICDropDownButton { Width = 80, Location = new Point(100, 0) };
            ICButton right = new ICButton { Width = 40, PanelHorizontalAlignment = HorizontalAlignment.Right, PanelVerticalAlignment = VerticalAlignment.Bottom };
            panel.Controls.AddRange(new Control[] { second, first, right });
            panel.PanelSize = DefaultControlSize.Size50;

            Assert.Equal(54, panel.Height);
            Assert.Equal(new Rectangle(2, 2, 60, 50), first.Bounds);
            Assert.Equal(new Rectangle(64, 2, 80, 50), second.Bounds);
            Assert.Equal(new Rectangle(300 - 2 - 40 - 2, 54 - 50 - 2, 40, 50), right.Bounds);
        }

        private class DecimalEdit : ICDecimalEdit
        {
            public void LoseFocus() { OnLostFocus(EventArgs.Empty); }
        }

        [Theory]
        [InlineData(2, "2.345", "2.34")]
        [InlineData(1, "1,234.56", "1,234.6")]
        [InlineData(0, "-2.7", "-3")]
        [InlineData(0, "2.7", "3")]
        public void DecimalEdit_RoundsOnLeaving(int decimalPlaces, string typed, string shown)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                DecimalEdit edit = new DecimalEdit { DecimalPlaces = decimalPlaces, Text = typed };
                edit.LoseFocus();
                Assert.Equal(shown, edit.Text);
                Assert.Equal("f" + decimalPlaces, edit.Properties.EditMask);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DropDownButton_ClickCyclesItemsSkippingComments()
        {
            using (Form form = new Form())
            {
                ICDropDownButton button = new ICDropDownButton { Items = "Dzień;D\r\n-- komentarz\nTydzień;T\nMiesiąc;M" };
                string selected = null;
                button.DropDownItemSelected += (s, e) => selected = e.SelectedItem.Value;
                form.Controls.Add(button);
                form.Show();

                Assert.Equal("Dzień", button.Text);
                button.PerformClick();
                Assert.Equal("Tydzień", button.Text);
                Assert.Equal("T", selected);
                button.PerformClick();
                button.PerformClick();
                Assert.Equal("Dzień", button.Text);
                Assert.Equal("D", selected);
            }
        }

        [Fact]
        public void TreeList_SearchExpandsBranchAndSelectsMatches()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("ParentID", typeof(int));
            table.Columns.Add("NAZWA");
            table.Rows.Add(1, null, "FILTRY");
            table.Rows.Add(2, 1, "FILTR OLEJU");
            table.Rows.Add(3, 1, "FILTR POWIETRZA");
            table.Rows.Add(4, null, "OPONY");
            ICTreeList tree = new ICTreeList { BindingSource = new ICBindingSource { DataSource = table } };
            tree.OptionsSelection.MultiSelect = true;

            Assert.True(tree.Search("oleju", "NAZWA"));
            Assert.True(tree.Nodes[0].Expanded);
            Assert.True(tree.Nodes[0].Nodes[0].Selected);
            Assert.False(tree.Nodes[0].Nodes[1].Selected);
            Assert.False(tree.Search("felga", "NAZWA"));
        }

        [Fact]
        public void TreeList_ParameterCollectionGoesToBindingSource()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            ICBindingSource bindingSource = new ICBindingSource { DataSource = table };
            ICTreeList tree = new ICTreeList { BindingSource = bindingSource };
            ParameterList parameters = new ParameterList();
            parameters.Add(new ParameterSqlLocal("L", "ID > 1"));
            tree.ParameterCollection = parameters;

            Assert.Same(parameters, bindingSource.Parameters);
            Assert.Equal("ID > 1", ((System.Windows.Forms.BindingSource)bindingSource).Filter);
        }

        [Fact]
        public void Editors_ReadOnlyLeavesTabOrderDisablesButtonsAndHidesFocusColour()
        {
            ICComboBoxEdit combo = new ICComboBoxEdit { ActiveColor = Color.Yellow, ShowExtButton = true };
            combo.ReadOnly = true;
            Assert.False(combo.TabStop);
            Assert.False(combo.Properties.Buttons[0].Enabled);
            Assert.Equal(Color.Empty, combo.ActiveColor);
            Assert.False(combo.AllowTextEditor);
            combo.ReadOnly = false;
            Assert.True(combo.TabStop);
            Assert.Equal(Color.Yellow, combo.ActiveColor);

            ICTextEdit text = new ICTextEdit { MaxLength = 3, CharacterCasing = CharacterCasing.Upper };
            text.ReadOnly = true;
            Assert.False(text.TabStop);
            Assert.True(((TextBox)text).ReadOnly);
            Assert.Equal(3, ((TextBox)text).MaxLength);
        }

        [Fact]
        public void ComboBoxEditDB_ReportsSelectedValueAndItemSelected()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("NAZWA");
            table.Rows.Add(7, "Filtr");
            table.Rows.Add(9, "Opona");
            using (Form form = new Form())
            {
                ICComboBoxEditDB combo = new ICComboBoxEditDB { DisplayMember = "NAZWA", ValueMember = "ID", DataSource = table };
                int selections = 0;
                combo.ItemSelected += (s, e) => selections++;
                form.Controls.Add(combo);
                form.Show();
                combo.SelectedIndex = 1;

                Assert.Equal(9, combo.SelectedValueAsInt);
                Assert.Equal("9", combo.SelectedValueAsString);
                Assert.True(selections > 0);
                Assert.Equal(2, combo.Items.Count);
            }
        }

        [Fact]
        public void IsActive_FollowsSelectedTabPage()
        {
            using (Form form = new Form())
            {
                XtraTabControl tabs = new XtraTabControl();
                XtraTabPage first = new XtraTabPage(), second = new XtraTabPage();
                tabs.TabPages.Add(first);
                tabs.TabPages.Add(second);
                TextBox box = new TextBox();
                second.Controls.Add(box);
                form.Controls.Add(tabs);
                form.Show();

                tabs.SelectedTabPage = second;
                Assert.True(IXVONO.Controls.Tools.IsActive(box));
                second.PageEnabled = false;
                Assert.True(IXVONO.Controls.Tools.IsNotActive(box));
                second.PageEnabled = true;
                tabs.SelectedTabPage = first;
                Assert.True(IXVONO.Controls.Tools.IsNotActive(box));
            }
        }

        [Fact]
        public void TextLabel_ShowsInAFormAndTakesTypedText()
        {
            using (Form form = new Form())
            {
                IXVONO.Controls.Design.ICTextLabel textLabel = new IXVONO.Controls.Design.ICTextLabel { Label = "Ilość" };
                int changes = 0;
                textLabel.TextChanged += (sender, e) => changes++;
                form.Controls.Add(textLabel);
                form.Show();
                Keyboard.Type(textLabel.Controls.OfType<ICTextEdit>().Single(), "42");

                Assert.Equal(42, textLabel.ToInt32());
                Assert.Equal(2, changes);
                textLabel.Text = "7";
                Assert.Equal(3, changes);
                Assert.Equal(textLabel.Controls.OfType<ICLabel>().Single().ForeColor, textLabel.ForeColor);
            }
        }

        [Fact]
        public void ToolStripComboBox_AddsDistinctRowsAndTextBoxConvertsValue()
        {
            DataTable table = new DataTable();
            table.Columns.Add("KOD");
            table.Columns.Add("NAZWA");
            ICToolStripComboBox combo = new ICToolStripComboBox();
            combo.AddItem(table.Rows.Add("A", "Alfa"), "KOD", "NAZWA", true);
            combo.AddItem(table.Rows.Add("A", "Inna"), "KOD", "NAZWA", true);
            combo.AddItem(table.Rows.Add("B", "Beta"), "KOD", "NAZWA", true);
            combo.SelectedIndex = 1;

            Assert.Equal(2, combo.Items.Count);
            Assert.Equal("B", combo.SelectedKey);
            Assert.Equal("Beta", combo.SelectedValue);
            Assert.Equal(42, new ICTextBoxGeneric<int> { Text = "42" }.Value());
        }
    }
}

namespace Tests
{
    [Collection("IXVONO windows")]
    public class IxvonoControls020DatabaseTests : IClassFixture<SqlServerFixture>
    {
        private readonly ICConnection _connection;

        public IxvonoControls020DatabaseTests(SqlServerFixture server)
        {
            _connection = new ICConnection(server.ConnectionString) { AutokillConnection = false };
            new ICCommand(_connection, "DELETE FROM IXVONO_TOWAR").ExecuteNonQuery();
            for (int i = 0; i < 6; i++)
            {
                ICCommand insert = new ICCommand(_connection, "INSERT INTO IXVONO_TOWAR (ID, NAZWA, CENA, DATA) VALUES (@ID, @NAZWA, @CENA, @DATA)");
                insert.Parameters.Add("ID", i + 1);
                insert.Parameters.Add("NAZWA", "Towar " + i);
                insert.Parameters.Add("CENA", 10m * i);
                insert.Parameters.Add("DATA", new DateTime(2023, 11, 20, 13, 30, 0).AddMonths(i));
                insert.ExecuteNonQuery();
            }
        }

        [Theory]
        [InlineData("DATA", "2024", 4, true)]
        [InlineData("DATA", "1/2024", 1, true)]
        [InlineData("CENA", ">=20", 4, true)]
        [InlineData("DATA", "3/2024", 1, false)]
        [InlineData("DATA", "1.2024", 1, true, "pl-PL")]
        public void FilterRow_RequeriesTheAdapter(string field, string filter, int rows, bool partialFilling, string cultureName = "")
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(cultureName);
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add("T");
                ICBindingSource bindingSource = new ICBindingSource { DataSource = dataSet, DataMember = "T" };
                ICTableAdapterUniversal adapter = new ICTableAdapterUniversal(_connection) { AllowPartialFilling = partialFilling, HideDbExceptions = false };
                adapter.BindingSource = bindingSource;
                adapter.SelectCommandText = "SELECT ID, NAZWA, CENA, CAST(DATA AS date) AS DATA FROM IXVONO_TOWAR ORDER BY ID";
                Assert.Equal(6, bindingSource.Fill());
                ICGridControlAdvanced grid = new ICGridControlAdvanced { BindingSource = bindingSource };
                ICGridViewAdvanced view = (ICGridViewAdvanced)grid.MainView;
                view.ShowAutoFilterRow = true;
                view.SelectCommadTextParsed = true;

                view.SetColumnFilter("col" + field, filter);
                view.PrepareAutoFilter();
                if (partialFilling)
                    foreach (Parameter parameter in view.AutofilterParameters)
                        bindingSource.Parameters.Add(parameter);
                else
                    bindingSource.Parameters.Add(new ParameterSqlLiteral("FILTR", view.DatabaseFilterString()));

                Assert.Equal(rows, bindingSource.Fill());
                Assert.Equal(rows, bindingSource.Count);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
