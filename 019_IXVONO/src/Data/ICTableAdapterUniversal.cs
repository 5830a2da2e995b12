using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using System.Data.SqlClient;
using System.Text.RegularExpressions;


namespace IXVONO.Data
{
    [ToolboxBitmap(typeof(SqlDataAdapter))]
    public class ICTableAdapterUniversal : Component
    {
        #region enums...
        /// <summary>
        /// Converted to the SQL keywords ASC and DESC by OrderToString when building an ORDER BY
        /// clause.
        /// </summary>
        public enum Order
        {
            Asc,
            Desc
        }
        #endregion
        #region Properties...
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(Design.About), typeof(System.Drawing.Design.UITypeEditor))]
        [ReadOnly(true)]
        public string Copyright
        {
            get
            {
                return "IXVONO Developer Team";
            }
        }
        #endregion

        #region Filling...
        /// <summary>
        /// When false, MaxRows reports 0, which makes the adapter read every row in one call.
        /// </summary>
        private bool _allowPartialFilling = false;
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Wybór sposobu odczytywania danych. Dozwolony jest odczyt całej tabelki (AllowPartialFilling == false) lub odczytywanie danych porcjami po 'MaxRows' wierszy.")]
        public bool AllowPartialFilling
        {
            get
            {
                return _allowPartialFilling;
            }
            set
            {
                _allowPartialFilling = value;
            }
        }

        /// <summary>Flaga informująca o tym czy odczyt recordset został wykonytany</summary>
        private bool _filled = false;

        /// <summary>'Fillowanie' informacji z bazy danych</summary>
        public int Fill()
        {
            // The target table is re-resolved from the binding source on each Fill, so a changed
            // DataSource or DataMember is picked up.
            if (this._table == null || ! this._table.Equals(this.DataSourceTable()))
            {
                this._table = this.DataSourceTable();
            }
            // Clearing first makes Fill replace the data; FillNext on its own only appends.
            this._table.Clear();

            // For example, with StartRow 0, partial filling on and MaxRows 500, the first 500 rows
            // are read; with partial filling off, MaxRows is 0 and every row from StartRow on is
            // read.
            int fillResult = this.FillNext(this.StartRow, this.MaxRows);

            // Set only after the first read, so CurrentChanged does not load more pages while this
            // initial fill is moving the position.
            this._filled = true;

            return fillResult;
        }
        public int Fill(DataTable table, bool clearTable)
        {
            // This overload uses the caller's table and always starts at row 0, ignoring StartRow.
            this._table = table;

            if (clearTable == true)
            {
                this._table.Clear();  //usunięcie danych
            }
            int fillResult = this.FillNext(0, this.MaxRows);

            this._filled = true;

            return fillResult;
        }
        public int Fill(DataTable table)
        {
            return this.Fill(table, true);
        }

        /// <summary>Odczyt kolejnych wierszy z DB. Nowe informacje dodawane są na konie zbioru Table</summary>
        /// <param name="startRow">Numer wiersza od którego rozpoczynany jest odczyt</param> 
        /// <param name="maxRows">Maksymalna ilość wierszy do odczytania</param>
        private int FillNext(int startRow, int maxRows)
        {
            // Stays -1 if the read fails before the adapter returns, which is what a hidden
            // exception then reports.
            this._lastFillResult = -1;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                //Dodanie eventu do 'BindingSource'
                if (this._addBindingHandler && this._bindingSource != null)
                {
                    // The handlers are attached only when a binding source field is already set.
                    // The flag then stops later fills from attaching them again.
                    this._bindingSource.CurrentChanged += new EventHandler(this.BindingSource_CurrentChanged);
                    this._bindingSource.DataSourceChanged += new EventHandler(this.BindingSource_DataSourceChanged);
                    this._bindingSource.DataMemberChanged += new EventHandler(this.BindingSource_DataMemberChanged);
                    this._bindingSource.MoveToEnd += new EventHandler(this.BindingSource_MoveToEnd);
                    this._addBindingHandler = false;
                }

                // The parameters are prepared before the connection opens, so a missing parameter
                // fails without opening a connection.
                this.PrepareParameters();

                //Open the database connection.
                if (this.OpenConnectionType == OpenType.Automatic && !this.Connection.IsOpen)
                    this.Connection.Open();

                // The position is saved because filling the bound table can move the current row.
                int currentRow = this.BindingSource.Position;
                switch (Connection.DatabaseDriver)
                {
                    case Common.DatabaseDriverType.MsSqlServer:
                        // DbDataAdapter.Fill(startRecord, maxRecords, table) skips startRow rows,
                        // appends at most maxRows, with 0 meaning all, and returns the number of
                        // rows added.
                        this._lastFillResult = ((SqlDataAdapter)Adapter).Fill(startRow, maxRows, this.Table);
                        break;
                    default:
                        throw new IXVONO.Exception.ICException("Niezaimplementowany driver bazy danych.");
                }
                this.BindingSource.Position = currentRow; //ustawiam aktualny wiersz, bo w trakcie 'Fill' może zostać odwrócony

                //Jeżeli w 'BindingSource' pozycja jest odwrócona zostaje aktualizowany 'Grid'. W praktyce oznacza to, że prawdopodobnie dojszło do przyrostu rekordów w 'BindingSource' i należy 'Grid' odświerzyć.
                if (this._lastFillResult > 0)
                {
                    // Raised only when at least one row was added, so a read that returns nothing
                    // does not refresh bound controls.
                    this.BindingSource.PartFilledRaiseEvent();
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                return this._lastFillResult;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // HideDbExceptions is on by default, so errors are swallowed and _lastFillResult
                // is returned. That is -1 if the failure came before the adapter's Fill returned.
                if (!this.HideDbExceptions)
                    throw ex;
                else
                    return this._lastFillResult;
            }
        }

        /// <summary>Inicjuje obiekt 'Adapter'. Na podstawie typu drivera tworzony jest odpowiedni 'adapter'.</summary>
        private void InitializeAdapter()
        {
            // Builds a select command bound to the connection's driver object and carrying the
            // current SelectCommandText. Only MsSqlServer creates an adapter.
            switch (this.Connection.DatabaseDriver)
            {
                case Common.DatabaseDriverType.MsSqlServer:
                    this._adapter = new SqlDataAdapter();
                    ((SqlDataAdapter)this._adapter).SelectCommand = new SqlCommand();
                    ((SqlDataAdapter)this._adapter).SelectCommand.Connection = (SqlConnection)this.Connection.Connection;
                    ((SqlDataAdapter)this._adapter).SelectCommand.CommandText = this.SelectCommandText;
                    break;
            }
            // Remembers which driver the adapter was built for, so the Adapter getter rebuilds it
            // when the connection's driver changes.
            this._adapter_DatabaseDriver = this.Connection.DatabaseDriver;
        }

        private void PrepareParameters()
        {
            // Every rewrite is stored back through the SelectCommandText setter, which also
            // updates the adapter's command text. The text first passes through
            // Tools.CommentAdvancedFilters; then the named block of each autofilter whose
            // AdvancedFilterName is set is uncommented.
            this.SelectCommandText = Tools.CommentAdvancedFilters(this.SelectCommandText);

            foreach (Parameter parameter in Parameters)
            {
                if (parameter is ParameterSqlAutofilter)
                {
                    ParameterSqlAutofilter advancedAutofilter = (ParameterSqlAutofilter)parameter;
                    //jeżeli filtr jest specjalny odkomentuję odpowiednią część SQLa
                    if (advancedAutofilter.UseAdvancedFilter)
                        this.SelectCommandText = Tools.UncommentSpecialFilter(this.SelectCommandText, advancedAutofilter.AdvancedFilterName);
                }
            }

            //Usuwam ewentualne parametry stare
            string[] parameterNames = new string[0];

            switch (Connection.DatabaseDriver)
            {
                case Common.DatabaseDriverType.MsSqlServer:
                    this.SelectCommandText = IXVONO.Tools.String.ReplaceToken(this.SelectCommandText, "/*FILTR*/", Parameters.Filter.Replace(":", "@"));
                    parameterNames = Tools.GetSqlParameters(this.SelectCommandText, "@");
                    ((SqlDataAdapter)this.Adapter).SelectCommand.Parameters.Clear();
                    break;
            }

            string notCoveredParameters = string.Empty;
            foreach (string sqlParameterName in parameterNames)
            {
                // Contains compares the exact runtime type, so only ParameterSql and
                // ParameterSqlAutofilter entries are bound. A name matched only by another
                // Parameter subclass counts as missing.
                if (!Parameters.Contains(sqlParameterName, typeof(ParameterSql)) && !Parameters.Contains(sqlParameterName, typeof(ParameterSqlAutofilter)))
                {
                    //nie ma takiego parametru w liście. Ale nie można go także dodać, bo nie znam jego typu.
                    notCoveredParameters += " " + sqlParameterName;
                    // A missing name is collected for the error message instead of being bound,
                    // because its type is unknown.
                    continue;
                }

                // The uncommenting is repeated for each autofilter whose placeholder appears in
                // the text.
                if (Parameters[sqlParameterName] is ParameterSqlAutofilter)
                {
                    ParameterSqlAutofilter autofilter = (ParameterSqlAutofilter)Parameters[sqlParameterName];
                    //jeżeli filtr jest specjalny odkomentuję odpowiednią część SQLa
                    if (autofilter.UseAdvancedFilter)
                        this.SelectCommandText = Tools.UncommentSpecialFilter(this.SelectCommandText, autofilter.AdvancedFilterName);
                }

                switch (Connection.DatabaseDriver)
                {
                    case Common.DatabaseDriverType.MsSqlServer:
                        ((SqlDataAdapter)this.Adapter).SelectCommand.Parameters.AddWithValue(sqlParameterName, Parameters[sqlParameterName].Value);
                        break;
                }
            }
            // The exception comes only after every parameter that was found has been bound, and
            // only while CheckSqlParameters is on.
            if (this.CheckSqlParameters && notCoveredParameters != string.Empty)
            {
                throw new IXVONO.Exception.ICException("Niekompletna lista parametrów do zapytania SQL. Brakujące parametry: " + notCoveredParameters);
            }

            // The ORDER_BY parameter's value is used as the whole ordering clause text and
            // replaces any trailing ORDER BY.
            if (Parameters.Contains("ORDER_BY"))
            {
                this.SetOrderBy(Parameters["ORDER_BY"].Value.ToString());
            }
        }


        private string OrderToString(Order direction)
        {
            switch (direction)
            {
                case Order.Asc:
                    return "ASC";
                case Order.Desc:
                    return "DESC";
            }
            // Any value other than Asc or Desc also yields DESC.
            return "DESC";
        }

        public void SetOrderBy(string orderBy)
        {
            string selectCommandWithoutOrder = this.SelectCommandWithoutOrder(this.SelectCommandText);
            // For example, "SELECT * FROM T ORDER BY A" with SetOrderBy("B", Order.Desc) becomes
            // "SELECT * FROM T" followed by a line break and "ORDER BY B DESC".
            this.SelectCommandText = selectCommandWithoutOrder + "\r\n" + orderBy.Trim();
        }
        public void SetOrderBy(string columnName, Order direction)
        {
            this.SetOrderBy(new Dictionary<string, Order>() { { columnName, direction } });
        }
        public void SetOrderBy(Dictionary<string, Order> columnDirectionPair)
        {
            string orderBy = "ORDER BY";
            foreach (string columnName in columnDirectionPair.Keys)
            {
                // Columns follow the dictionary's enumeration order; the trailing comma is trimmed
                // afterwards. For example, {A: Asc, B: Desc} gives "ORDER BY A ASC, B DESC".
                orderBy += " " + columnName + " " + this.OrderToString(columnDirectionPair[columnName]) + ",";
            }
            orderBy = orderBy.TrimEnd(new char[] { ',' });
            this.SetOrderBy(orderBy);
        }

        private string SelectCommandWithoutOrder(string selectCommandWithOrder)
        {
            // RightToLeft finds the last ORDER BY, so an earlier one, for example inside a
            // subquery, is kept. The \b anchors stop a match inside a longer word.
            Match orderMatch = Regex.Match(selectCommandWithOrder, @"\bORDER\s+BY\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            int orderIndex = orderMatch.Success ? orderMatch.Index : -1;

            string selectCommandWithoutOrder = selectCommandWithOrder;
            // Requires an index above 0, so text that starts with ORDER BY is only trimmed, not
            // cut.
            if (orderIndex > 0)
            {
                selectCommandWithoutOrder = selectCommandWithOrder.Substring(0, orderIndex);
            }
            return selectCommandWithoutOrder.Trim();
        }

        /// <summary>Event wykonywany w momencie w którym w 'BindingSource' następuje MoveToEnd</summary>
        private void BindingSource_MoveToEnd(object sender, EventArgs e)
        {
            // On MoveToEnd, FillNext is called with maxRows 0, so every remaining row after those
            // already loaded is appended. For example, with StartRow 0 and 500 rows loaded,
            // reading starts at row 500 and runs to the end.
            int currentStartRow = this.StartRow;

            int nextStartRow = StartRow + RowCount;
            int lastFillResult = this.FillNext(nextStartRow, 0); 
            if (lastFillResult == 0)
            {
                //Jeżeli nie ma następnego wiersza to nie zmieniam mojej zmiennej. ale z 'BindingSource' może być diablo.
                this.StartRow = currentStartRow;
            }
        }

        private bool _addBindingHandler = true;

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // Re-targets Table only for a DataSet source that has at least one table; other
            // sources leave Table unchanged.
            if (this.BindingSource != null && this.BindingSource.DataSource is DataSet && ((DataSet)this.BindingSource.DataSource).Tables.Count > 0)
            {
                this.Table = this.DataSourceTable();
            }
        }

        private void BindingSource_DataMemberChanged(object sender, EventArgs e)
        {
            if (this.BindingSource != null && this.BindingSource.DataSource is DataSet && ((DataSet)this.BindingSource.DataSource).Tables.Count > 0)
            {
                this.Table = this.DataSourceTable();
            }
        }

        /// <summary>Event wykonywany przy zmianie bieżącego rekordu. Przy odczycie porcjami doczytuje kolejną porcję danych, gdy zbliżamy się do końca recordseta.</summary>
        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Reacts only after the first Fill and only in paged mode.
            if (this._allowPartialFilling && this._filled)
            {
                // Loads the next page only when moving forward into the last Buffer rows. For
                // example, with RowCount 500, Buffer 100 and a move from row 399 to row 400, the
                // checks pass (400 > 399, 400 < 500, 400 >= 400, 400 > 0), so MaxRows rows are
                // read starting at StartRow + 500.
                if (this.CurrentRowIndex > this._lastSelectedRowIndex && this.CurrentRowIndex < this.RowCount && this.CurrentRowIndex >= this.RowCount - this.Buffer && this.RowCount - this.Buffer > 0)
                {
                    int nextStartRow = this.StartRow + this.RowCount;
                    this.FillNext(nextStartRow, this.MaxRows);
                }
                // Updated on every change, so only forward movement triggers loading.
                this._lastSelectedRowIndex = this.CurrentRowIndex;
            }
        }

        #endregion

        #region ICTableAdapterUniversal Propoerties...

        /// <summary>Zwraca dataTable dla 'Adaptera' z danego 'BindingSource' i  'DataMember'. 
        /// W 'BindingSource' ustawiane sa 'DataMemberChanged' i 'DataSourceChanged' w celu śledzenia zmian 'table'
        /// </summary>
        private DataTable DataSourceTable()
        {
            if (this.BindingSource.DataSource == null)
            {
                // An empty binding source is given a new DataTable, so there is always a target
                // table.
                this.BindingSource.DataSource = new DataTable();
            }
            if (this.BindingSource.DataSource is DataSet)
            {
                System.Data.DataSet ds = (System.Data.DataSet)BindingSource.DataSource;
                // A DataMember that names no table falls back to the first table.
                int tableIndex = ds.Tables.IndexOf(this.BindingSource.DataMember);
                tableIndex = tableIndex < 0 ? 0 : tableIndex;
                return ds.Tables[tableIndex];
            }
            else if (this.BindingSource.DataSource is System.Data.DataTable)
            {
                return (System.Data.DataTable)this.BindingSource.DataSource;
            }

            // Any other kind of DataSource yields null.
            return null;
        }

        private ICConnection _connection;
        /// <summary>Wrapper przekazujący obiekt 'Connection'</summary>
        [Category("Connection")]
        [Description("Wrapper przekazujący obiekt 'Connection'.")]
        public ICConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    // Created lazily, so the adapter always has a connection object to bind to.
                    this._connection = new ICConnection();
                }
                return this._connection;
            }
            set
            {
                // A null value is replaced by a new connection, and the select command is rebound
                // to the new driver connection. Reading Adapter here may first rebuild the
                // adapter.
                if (value == null) value = new ICConnection();
                this._connection = value;
                switch (this._connection.DatabaseDriver)
                {
                    case Common.DatabaseDriverType.MsSqlServer:
                        ((SqlDataAdapter)Adapter).SelectCommand.Connection = (SqlConnection)this._connection.Connection;
                        break;
                }
            }
        }

        private OpenType _openConnectionType;
        /// <summary>Określa to w jaki sposób wykonywane jest zestawienie połączenia do bazy danych</summary>
        [Category("Connection")]
        [DefaultValue(OpenType.Automatic)]
        [Description("Sposób otwierania połączania do DB.")]
        public OpenType OpenConnectionType
        {
            get
            {
                return this._openConnectionType;
            }
            set
            {
                this._openConnectionType = value;
            }
        }

        private string _selectCommandText;
        [Browsable(true)]
        [Category("Command")]
        [Description("Komenda SELECT...")]
        [Editor(typeof(Design.SqlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SelectCommandText
        {
            get
            {
                return this._selectCommandText;
            }
            set
            {
                // The setter also pushes the text into the adapter's command, which may create the
                // connection and the adapter as a side effect.
                this._selectCommandText = value;
                switch (Connection.DatabaseDriver)
                {
                    case Common.DatabaseDriverType.MsSqlServer:
                        ((SqlDataAdapter)Adapter).SelectCommand.CommandText = this._selectCommandText;
                        break;
                }
            }
        }
        private object _adapter;
        private Common.DatabaseDriverType _adapter_DatabaseDriver;
        internal object Adapter
        {
            get
            {
                // A rebuilt adapter starts with a fresh command holding the current
                // SelectCommandText; any parameters are added again by PrepareParameters on the
                // next fill.
                if (this._adapter == null || this._adapter_DatabaseDriver != this.Connection.DatabaseDriver)
                {
                    this.InitializeAdapter();
                }
                return this._adapter;
            }
        }

        private ParameterList _parameterCollection;

        private bool _checkSqlParameters = true;
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Kontrola parametrów wejściowych. Porównanie parametrów przekazanych przez 'ParameterCollection' z parametrami zadeklarowanymi w 'SelectCommandText'.")]
        public bool CheckSqlParameters
        {
            get
            {
                return this._checkSqlParameters;
            }
            set
            {
                this._checkSqlParameters = value;
            }
        }
        [Browsable(false)]
        public ParameterList Parameters
        {
            get
            {
                if (this._parameterCollection == null)
                {
                    // Created lazily, so PrepareParameters can always read it.
                    this._parameterCollection = new ParameterList();
                }
                return this._parameterCollection;
            }
            set
            {
                this._parameterCollection = value;
            }
        }


        /// <summary>Źródło danych dla adaptera</summary>
        private DataTable _table;
        private DataTable Table
        {
            get
            {
                return this._table;
            }
            set
            {
                this._table = value;
            }
        }
        private ICBindingSource _bindingSource;
        [Category("Data")]
        [Description("Źródło danych dla adaptera.")]
        public ICBindingSource BindingSource
        {
            get
            {
                if (this._bindingSource == null)
                {
                    this._bindingSource = new ICBindingSource();
                }
                return this._bindingSource;
            }
            set
            {
                if (value != null)
                {
                    this._bindingSource = value;
                    // Links the binding source back to this adapter. A null value is ignored, and
                    // the old binding source is kept.
                    this._bindingSource.TableAdapter = this;
                    if (this._bindingSource.DataSource is System.Data.DataSet)
                    {
                        System.Data.DataSet ds = (System.Data.DataSet)this._bindingSource.DataSource;
                        if (ds.Tables.Count > 0)
                        {
                            //Umożliwienie 'Add New" na 'BindingSource' wiąść się będzie z wyjątkiem, bo próba uzyskania dostępu do stałego indexu zbioru na pozycji '-1'
                            this._bindingSource.AllowNew = false;

                            //ustawienie 'Table'
                            this.Table = this.DataSourceTable();

                            // These are the same handlers FillNext attaches when
                            // _addBindingHandler is set.
                            this._bindingSource.CurrentChanged += new EventHandler(this.BindingSource_CurrentChanged);
                            this._bindingSource.DataSourceChanged += new EventHandler(this.BindingSource_DataSourceChanged);
                            this._bindingSource.DataMemberChanged += new EventHandler(this.BindingSource_DataMemberChanged);
                            this._bindingSource.MoveToEnd += new EventHandler(this.BindingSource_MoveToEnd);

                            //uaktualnienie 'lastSelected'
                            this._lastSelectedRowIndex = this._bindingSource.Position;
                        }
                    }
                }
            }
        }
        /// <summary>Flaga mówiąca o tym, czy w obiekcie 'BindingSource' jest załadowany wskazana tablica. Tablica ta to źródło danych bazowych dla 'adaptera'. Jeżeli flaga = 'false' oznacza to, że nie da się zidentyfikować jakiej tablicy używa właściwość można stwiedzic
        /// </summary>
        [Browsable(false)]
        public bool IsBindingSourceValid
        {
            get
            {
                // True only for a DataSet source with tables and a non-empty DataMember. A plain
                // DataTable source gives false, so RowCount and CurrentRowIndex then return -1 and
                // paged loading never triggers.
                if (this.BindingSource != null && this.BindingSource.DataSource != null && this.BindingSource.DataSource is System.Data.DataSet)
                {
                    System.Data.DataSet ds = (System.Data.DataSet)this.BindingSource.DataSource;
                    if (ds.Tables.Count > 0 && this.BindingSource.DataMember != null)
                    {
                        return this.BindingSource.DataMember != string.Empty;
                    }
                }
                return false;
            }
        }

        /// <summary>Numer rekordu od którego rozpoczyna się odczyt porcji danych. Fizycznie numery rekordów w SQLu są mapowane inkrementalnie od lewej do prawej</summary>
        private int _startRow;
        [Category("Behavior")]
        [DefaultValue(0)]
        [Description("Numer wiersza od którego rozpoczyna się odczyt danych.")]
        public int StartRow
        {
            get
            {
                return this._startRow;
            }
            set
            {
                // Negative values are clamped to 0.
                this._startRow = value < 0 ? 0 : value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public int RowCount
        {
            get
            {
                if (this.IsBindingSourceValid)
                {
                    return this.Table.Rows.Count;
                }

                return -1;
            }
        }

        private int _maxRows = 500;
        [Category("Behavior")]
        [DefaultValue(500)]
        [Description("Maksymalna ilość wierszy odczytywanych jednorazowo z bazy. Wartość 0 wymusza odczyt całej tabeli, bez porcjowania. ")]
        public int MaxRows
        {
            get
            {
                // With partial filling off this always reports 0, which the adapter reads as "all
                // rows", whatever _maxRows holds.
                if (!this.AllowPartialFilling)
                    return 0;
                return this._maxRows;
            }
            set
            {
                this._maxRows = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public int CurrentRowIndex
        {
            get
            {
                if (this.IsBindingSourceValid)
                {
                    // The index of Current in the binding source list; -1 when the source is not a
                    // named DataSet table.
                    return this.BindingSource.IndexOf(this.BindingSource.Current);
                }
                return -1;
            }
        }

        /// <summary>Określa na ile rekodów przed 'końcem' recordseta należy odczytać kolejną porcję danych</summary>
        private int _buffer = 100;
        [Category("Behavior")]
        [DefaultValue(100)]
        [Description("Bufor na 'doczytywanie' rekordów (określa na ile rekodów przed 'końcem' recordseta należy odczytać kolejną porcję danych).")]
        public int Buffer
        {
            get
            {
                return this._buffer;
            }
            set
            {
                // The value is clamped to the range 1 to _maxRows as it stands now. For example, 0
                // becomes 1, and 800 with _maxRows 500 becomes 500. Changing MaxRows later does
                // not re-clamp it.
                this._buffer = Math.Min(value < 1 ? 1 : value, this._maxRows);
            }
        }
        private int _lastFillResult;

        [Browsable(false)]
        [ReadOnly(true)]
        public int LastFillResult
        {
            get
            {
                // The row count from the most recent FillNext, or -1 when that read failed.
                return this._lastFillResult;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public string DataMember
        {
            get
            {
                if (this.BindingSource != null)
                    return this.BindingSource.DataMember;
                else
                    return string.Empty;
            }
        }


        /// <summary>Indeksy rekordów</summary>
        /// <summary>ostatnio wybrany rekord (w tym)</summary>
        private int _lastSelectedRowIndex;

        /// <summary>Zmienna określa czy w przypadku wyjątków DB nie wykonywana jest funkcja 'throw'. 
        /// W przeciwnym wypadku odczyt danych zostaje przerwany na pierwisesm wyjątku. 
        /// </summary>
        private bool _hideDbExceptions = true;
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Ukrywanie wyjątków generowanych przy odczycie informacji z DB.")]
        public bool HideDbExceptions
        {
            get
            {
                return this._hideDbExceptions;
            }
            set
            {
                this._hideDbExceptions = value;
            }
        }
        #endregion

        #region Eventy...

        public ICTableAdapterUniversal() : base()
        {
            //This call is required by the Component Designer.
            this.InitializeComponent();
        }

        public ICTableAdapterUniversal(ICConnection connection) : this()
        {
            // Goes through the Connection setter, so a null connection is replaced and the
            // adapter's command is bound to it.
            this.Connection = connection;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
