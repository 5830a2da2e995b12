/*
 * Grid view whose filter row does not filter rows by itself. Each typed value is stored on its
 * GridColumnAdvanced and reported through ColumnFilterChanged. A consumer then calls
 * PrepareAutoFilter, which turns every column's filter text into SQL-style conditions and, in
 * parameter mode, into ParameterSqlAutofilter entries. The results are read through
 * DatabaseFilterString, LocalFilterString, FilterComparer and AutofilterParameters. Setting
 * SelectCommadTextParsed to true fills each column's SelectCommandExpression, which the database
 * conditions use, so that step belongs before PrepareAutoFilter.
 */
using System;
using System.Globalization;

using System.ComponentModel;
using DevExpress.XtraEditors;


using IXVONO;
using IXVONO.Data;
using IXVONO.Data.Design;
using IXVONO.Interfaces;

namespace IXVONO.Controls
{
    public class ICGridViewAdvanced : DevExpress.XtraGrid.Views.Grid.GridView
    {
        /// <summary>
        /// Event data for ColumnFilterChanged. A forced change carries empty strings, so both
        /// EmptyFilter and UnknownColumn are true.
        /// </summary>
        public class ColumnFilterChangedEventArgs : EventArgs
        {
            string _columnName;
            string _filterValue;
            string _fieldName;


            public string ColumnName
            {
                get
                {
                    return _columnName;
                }
            }
            public string FilterValue
            {
                get
                {
                    return _filterValue;
                }
            }
            public string FieldName
            {
                get {
                    return _fieldName;
                }
                set {
                    _fieldName = value;
                }
            }
            /// <summary>
            /// True only for an exact empty string; a null filter value gives false.
            /// </summary>
            public bool EmptyFilter
            {
                get
                {
                    return _filterValue == string.Empty;
                }
            }
            public bool UnknownColumn
            {
                get
                {
                    return _columnName == string.Empty;
                }
            }

            public ColumnFilterChangedEventArgs(string columnName, string fieldName, string filterValue)
            {
                _columnName = columnName;
                _filterValue = filterValue;
                _fieldName = fieldName;
            }
        }
        /// <summary>
        /// Raised with the column as sender when a filter-row value changes while
        /// AutoDatabaseRequery is on. It is also raised with a null sender and empty data by
        /// ForceColumnFilterChanged and RemoveAutoFilter.
        /// </summary>
        [Category("Action")]
        public event ColumnFilterChangedEventHandler ColumnFilterChanged;
        public delegate void ColumnFilterChangedEventHandler(object sender, ColumnFilterChangedEventArgs e);


        #region Właściwości dostępne z designer`a

        #region -- Copyright --
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(About), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }
        #endregion


        #region -- AutoDatabaseRequery --
        /// <summary>
        /// When false, filter-row edits still update FilterValue but raise no ColumnFilterChanged.
        /// RemoveAutoFilter turns it off briefly so that it can raise a single event.
        /// </summary>
        [Browsable(false)]
        public virtual bool AutoDatabaseRequery
        {
            get { return _autoDatabaseRequery; }
            set { _autoDatabaseRequery = value; }
        }
        private bool _autoDatabaseRequery = true;
        #endregion

        #region -- ShowAutofilter --
        [Browsable(true)]
        [Category("Extended behavior")]
        [DefaultValue(false)]
        [Description("Włączenie / wyłącznie wiersza z autofiltrem. Właściwość nadrzędna w stosunku do 'OptionsView.ShowAutoFilterRow'.")]
        public bool ShowAutoFilterRow
        {
            get { return _showAutofilter; }
            // Also pushes the value into OptionsView, so the view's own option follows this
            // property.
            set { _showAutofilter = value; this.OptionsView.ShowAutoFilterRow = _showAutofilter; }
        }
        private bool _showAutofilter = false;
        #endregion

        #region -- PassAutofilterThroughLiteral --
        [Category("Extended behavior")]
        [DefaultValue(false)]
        [Description("Sposób przekazywania wartości autofiltra. 'PassAutofilterThroughLiteral = true' oznacza, że do klauzuli WHERE filtr przekazywany jest jako doklejony ciąg znaków o postaci: ...WHERE NAZWA_KOLUMNY LIKE 'WARTOŚĆ_AUTOFILTRA%'.")]
        public bool PassAutofilterThroughLiteral
        {
            get { return _passAutofilterThroughLiteral; }
            set { _passAutofilterThroughLiteral = value; }
        }
        private bool _passAutofilterThroughLiteral = false;
        #endregion

        #region -- PassAutofilterThroughParameter --
        [Category("Extended behavior")]
        [DefaultValue(true)]
        [Description("Sposób przekazywania wartości autofiltra. 'PassAutofilterThroughParameter = true' oznacza, że do klauzuli WHERE filtr przekazywany jest poprzez parametry: ...WHERE NAZWA_KOLUMNY LIKE :NAZWA_PARAMETRU.")]
        public bool PassAutofilterThroughParameter
        {
            // The inverse of PassAutofilterThroughLiteral over the same field, so exactly one of
            // the two modes is always on.
            get { return !_passAutofilterThroughLiteral; }
            set { _passAutofilterThroughLiteral = !value; }
        }
        #endregion

        #region -- SelectCommadTextParsed --
        [Category("Extended behavior")]
        [DefaultValue(false)]
        [Description("")]
        public bool SelectCommadTextParsed
        {
            get { return _selectCommadTextParsed; }
            set
            {
                // Setting false only resets the flag; a command that was already rewritten stays
                // rewritten.
                if(value == false)
                {
                    _selectCommadTextParsed = false;
                    return;
                }

                // Parsing happens only when the filter row is shown and the data source is an
                // ICBindingSource with a table adapter. Otherwise the flag keeps its previous
                // value.
                if(ShowAutoFilterRow && this.DataSource is ICBindingSource
                    && (this.DataSource as ICBindingSource).TableAdapter != null)
                {
                    // parsowanie 'SelectNews.SelectCommandText'
                    var adapter = (this.DataSource as ICBindingSource).TableAdapter;

                    // The command text is rewritten in place, so setting true again parses the
                    // command that was already rewritten.
                    adapter.SelectCommandText = IXVONO.Data.Tools.GetSelectCommandWithAutoFilter(adapter.SelectCommandText);

                    // parsowanie poleceń dla poszczególnych kolumn
                    foreach(GridColumnAdvanced col in this.Columns)
                    {
                        // Each column's SelectCommandExpression is computed from the command text
                        // and its FieldName. PrepareAutoFilterPart places it on the left of
                        // database conditions and into parameters.
                        col.SelectCommandExpression = IXVONO.Data.Tools.GetSelectCommandExpression(adapter.SelectCommandText, col.FieldName);

                        // Warns about auto-filtered DateTime columns whose expression contains no
                        // parenthesis, meaning it is not wrapped in a function call. The flag is
                        // still set afterwards.
                        if(col.OptionsFilter.AllowAutoFilter && col.ColumnType == typeof(DateTime)
                            && !col.SelectCommandExpression.Contains("("))
                            System.Windows.Forms.MessageBox.Show("Pole '" + col.FieldName + "' jest typu DateTime. Pole tego typu "
                                + "powinno być pobierane z bazy z użyciem funkcji odrzucającej część ułamkową. Uzupełnij polecenie sql "
                                + "i ponownie przeprowadź jego parsowanie.");
                    }

                    _selectCommadTextParsed = true;
                }
            }
        }
        private bool _selectCommadTextParsed = false;
        #endregion

        #region -- AutofilterParameters --
        [Browsable(false)]
        public ParameterList AutofilterParameters
        {
            get
            {
                // Literal mode has no parameter list and returns null. Otherwise the list is
                // created on first use and reused.
                if(PassAutofilterThroughLiteral)
                    return null;
                else
                {
                    if(_autofilterParameters == null)
                        _autofilterParameters = new ParameterList();
                    return _autofilterParameters;
                }
            }
        }
        private ParameterList _autofilterParameters;
        #endregion
        #endregion


        #region -- Zmienne lokalne --

        /// <summary>
        /// Conditions built by PrepareAutoFilter. The database string uses SelectCommandExpression,
        /// and the other two use FieldName. All three are reset at the start of each
        /// PrepareAutoFilter.
        /// </summary>
        string _databaseFilterString = string.Empty;
        string _localFilterString = string.Empty;
        string _filterComparer = string.Empty;
        /// <summary>
        /// Set only when an owner grid is given; the constructor's cast throws if that grid is not
        /// an ICGridControlAdvanced.
        /// </summary>
        ICGridControlAdvanced _ownerGrid;
        #endregion


        public ICGridViewAdvanced() : this(null)
        {
            this.OptionsFind.AllowFindPanel = false;
        }
        public ICGridViewAdvanced(DevExpress.XtraGrid.GridControl ownerGrid)
            : base(ownerGrid)
        {
            if(ownerGrid != null)
                _ownerGrid = (ICGridControlAdvanced)ownerGrid;

            // ShowAutoFilterRow still holds its false default here, so the filter row starts
            // hidden.
            this.OptionsView.ShowAutoFilterRow = ShowAutoFilterRow;
            this.OptionsView.ShowGroupPanel = false;
            this.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.OptionsFind.AllowFindPanel = false;
        }



        protected override void OnColumnAdded(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            base.OnColumnAdded(column);
            // Turns off the filter dropdown on every added column. In design mode, immediate
            // filter-row updates are switched on only for columns that have an in-place editor.
            column.OptionsFilter.AllowFilter = false;
            if(DesignMode)
                column.OptionsFilter.ImmediateUpdateAutoFilter = column.ColumnEdit != null;
        }
        protected override void SetFilterRowValue(DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            // The base call runs first, so the grid's filter-row cell holds the value before it is
            // copied into FilterValue.
            base.SetFilterRowValue(column, value);

            // Only string values on GridColumnAdvanced columns are tracked; any other value
            // reaches the base view alone.
            if(column is GridColumnAdvanced && value is string)
            {
                GridColumnAdvanced col = (GridColumnAdvanced)column;
                col.FilterValue = value.ToString();
                // The event fires only while AutoDatabaseRequery is on and the column reports
                // FilterChanged.
                if(AutoDatabaseRequery && col.FilterChanged)
                    ColumnFilterChangedRaiseEvent(col);
            }
        }

        public void SetColumnFilter(GridColumnAdvanced column, string filterValue)
        {
            // Goes through SetFilterRowValue, so filters set in code update FilterValue and may
            // raise the event just as typed ones do.
            SetFilterRowValue(column, filterValue);
        }
        public void SetColumnFilter(string columnName, string filterValue)
        {
            // The column found by name must be a GridColumnAdvanced, or the cast throws.
            SetColumnFilter((GridColumnAdvanced)this.Columns[columnName], filterValue);
        }

        public string GetColumnFilter(GridColumnAdvanced column)
        {
            // A missing filter-row value comes back as an empty string rather than null.
            object value = GetFilterRowValue(column);
            if(value != null)
                return value.ToString();
            else
                return string.Empty;
        }
        public string GetColumnFilter(string columnName)
        {
            object value = GetFilterRowValue(columnName);
            if(value != null)
                return value.ToString();
            else
                return string.Empty;
        }

        protected override DevExpress.XtraGrid.Columns.GridColumnCollection CreateColumnCollection()
        {
            // Supplies GridColumnAdvancedCollection as the column collection. The loops over
            // Columns in this class cast each column to GridColumnAdvanced and throw on any other
            // type.
            return new GridColumnAdvancedCollection(this);
        }
        /// <summary>
        /// Empty, so the base filter-application step does nothing for this view. Filter-row input
        /// reaches consumers only through FilterValue, ColumnFilterChanged and the strings built by
        /// PrepareAutoFilter.
        /// </summary>
        public override void ApplyColumnsFilter()
        {
        }

        public string DatabaseFilterString()
        {
            return _databaseFilterString;
        }
        public string LocalFilterString()
        {
            return _localFilterString;
        }
        public string FilterComparer()
        {
            return _filterComparer;
        }
        /// <summary>
        /// Rebuilds all filter output from the current column values. With no binding source it
        /// returns early and leaves the previous strings in place.
        /// </summary>
        public void PrepareAutoFilter()
        {
            ICBindingSource ds = (base.GridControl as ICGridControlAdvanced).BindingSource;

            if(ds == null)
                return;

            _databaseFilterString = string.Empty;
            _localFilterString = string.Empty;
            _filterComparer = string.Empty;

            // Earlier autofilter entries are removed from the parameter list so that repeated
            // calls do not accumulate them; literal mode has no list.
            if(AutofilterParameters != null)
                AutofilterParameters.RemoveAutofilter();

            // When the adapter does not allow partial filling, the view switches to literal mode
            // for this call and all later ones, which also makes AutofilterParameters return null.
            if(ds.TableAdapter.AllowPartialFilling == false)
                PassAutofilterThroughLiteral = true;

            // Columns with an empty filter are skipped. For the rest, the date shorthand is
            // expanded first, because both parts are then parsed from the possibly rewritten
            // FilterValue.
            foreach(GridColumnAdvanced col in this.Columns)
                if(col.FilterValue != string.Empty)
                {
                    PrepareAutoFilterDate(col);
                    PrepareAutoFilterPart(col, true);
                    PrepareAutoFilterPart(col, false);
                }
        }
        /// <summary>
        /// Expands a short filter on a DateTime column into a range. Four characters are read as a
        /// year, so 2023 becomes &gt;= 1 January 2023 ;&lt;= 31 December 2023 in the current short
        /// date format. Six or seven characters with the date separator five places from the end
        /// are read as month and year; with separator '.', 03.2023 becomes 1 to 31 March 2023.
        /// Years outside 1901 to 2099, invalid months and non-numeric text leave the value
        /// untouched.
        /// </summary>
        private void PrepareAutoFilterDate(GridColumnAdvanced col)
        {
            if(col.ColumnType == typeof(DateTime))
            {
                string dateValue;

                //----- Jeśli autofiltr dot. tylko roku
                if(col.FilterValue.Length == 4)
                {
                    dateValue = col.FilterValue;
                    int year;

                    try
                    {
                        year = Convert.ToInt32(dateValue);
                    }
                    catch
                    {
                        return;
                    }
                    if(year < 1901 || year > 2099)
                    {
                        return;
                    }

                    dateValue = ">=" + new DateTime(year, 1, 1).ToString("d")
                        + ";<=" + new DateTime(year, 12, 31).ToString("d");
                    // Writes the range back through SetColumnFilter, which updates FilterValue and
                    // can raise ColumnFilterChanged.
                    SetColumnFilter(col, dateValue);
                    return;
                }


                //----- Jeśli autofiltr dot. roku i miesiąca
                if(col.FilterValue.Length == 6 || col.FilterValue.Length == 7)
                {
                    string value = col.FilterValue;

                    // The double negation means that parsing continues only when that character
                    // equals the culture's date separator.
                    if(!(value.Substring(value.Length - 5, 1) != DateTimeFormatInfo.CurrentInfo.DateSeparator))
                    {
                        int year, month;

                        try
                        {
                            // Everything before the separator is the month, and the last four
                            // characters are the year.
                            month = Convert.ToInt32(value.Substring(0, value.Length - 5));
                            year = Convert.ToInt32(value.Substring(value.Length - 4));
                        }
                        catch
                        {
                            return;
                        }

                        if(year >= 1901 && year <= 2099 && month >= 1 && month <= 12)
                        {
                            // The last day is found by moving one month ahead and one day back,
                            // which gives 28, 29, 30 or 31 as the month requires.
                            value = ">=" + new DateTime(year, month, 1).ToString("d")
                                + ";<=" + new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("d");
                            SetColumnFilter(col, value);
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns one half of a column's FilterValue into a condition. When first is true it takes
        /// the text before ';' or the whole value; otherwise it takes the text after ';' and
        /// returns at once when that text is absent or empty. A range such as '&gt;=a;&lt;=b'
        /// therefore yields two conditions joined by AND.
        /// </summary>
        private void PrepareAutoFilterPart(GridColumnAdvanced col, bool first)
        {
            string comparer = string.Empty;
            string value = string.Empty;
            string tmp = string.Empty;

            #region -- Parsowanie filtra na porównywarkę i wartość --

            if(first)
                if(col.FilterValue.Contains(";"))
                    tmp = col.FilterValue.Substring(0, col.FilterValue.IndexOf(";"));
                else
                    tmp = col.FilterValue;
            else
            {
                if(!col.FilterValue.Contains(";") || col.FilterValue.Length <= col.FilterValue.IndexOf(";") + 1)
                    return;
                tmp = col.FilterValue.Substring(col.FilterValue.IndexOf(";") + 1);
            }

            // wykrywamy komende
            comparer = IXVONO.Data.Tools.GetAutofilterComparer(tmp);

            // wykrywamy wartość z filtra
            value = IXVONO.Data.Tools.GetAutofilterValue(tmp);

            // This only checks that the value converts to the column type. If it does not, the
            // column's filter is cleared and this part adds nothing.
            try
            {
                Convert.ChangeType(value, col.ColumnType);
            }
            catch
            {
                col.FilterValue = null;
                col.ClearFilter();
                return;
            }

            // Without an explicit comparer, strings default to LIKE and other types to =.
            if(comparer == string.Empty)
                if(col.ColumnType == typeof(string))
                    comparer = "LIKE";
                else
                    comparer = "=";
            #endregion


            //----- Dodawanie % do filtra
            if(col.ColumnType == typeof(string) && comparer == "LIKE" && !value.EndsWith("%")
                && col.AddPercentToTextFilter)
            {
                // With AddPercentToTextFilter, a string LIKE becomes a prefix match, so ab turns
                // into ab%.
                value = value + "%";
            }
            //----- Dodawanie % na poczatku filtra
            if(col.ColumnType == typeof(string) && comparer == "LIKE" && !value.StartsWith("%")
                && col.AddPercentToTextFilterStart)
            {
                // With AddPercentToTextFilterStart a leading % is added as well, so with both
                // flags set, ab becomes %ab%.
                value = "%" + value;
            }


            // Literal mode quotes strings and dates and doubles any embedded quote, so O'Neil
            // becomes 'O''Neil'.
            if(PassAutofilterThroughLiteral)
                if(col.ColumnType == typeof(string) || col.ColumnType == typeof(DateTime))
                    value = "'" + value.Replace("'", "''") + "'";

            // Parameter mode sends dates as fixed month/day/year text, independent of the user's
            // culture.
            if(PassAutofilterThroughParameter && col.ColumnType == typeof(DateTime))
                value = Convert.ToDateTime(value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

            // Decimal values use a dot as separator, so 1,5 becomes 1.5.
            if(col.ColumnType == typeof(decimal))
                value = value.Replace(',', '.');


            // Columns with UseAdvancedFilter are left out of the database string but still appear
            // in the local string and the comparer. Each string gets AND only when it already has
            // content.
            if(!col.UseAdvancedFilter)
                _databaseFilterString += _databaseFilterString == string.Empty ? string.Empty : " AND ";
            _localFilterString += _localFilterString == string.Empty ? string.Empty : " AND ";
            _filterComparer += _filterComparer == string.Empty ? string.Empty : " AND ";

            // Example in literal mode with AddPercentToTextFilter set, expression T.NAME, field
            // NAME and filter ab: the database part is T.NAME LIKE 'ab%' and the local part is
            // NAME LIKE 'ab%'.
            if(!col.UseAdvancedFilter)
                _databaseFilterString += col.SelectCommandExpression + " " + comparer + " " + value;
            _localFilterString += col.FieldName + " " + comparer + " " + value;
            _filterComparer += col.FieldName + " " + comparer + " " + value;

            // The second half is named with the suffix _2, so both halves of one column can
            // coexist in the list.
            if(PassAutofilterThroughParameter)
            {
                if(first)
                {
                    AutofilterParameters.Add(new ParameterSqlAutofilter(col.Name, col.SelectCommandExpression, value, comparer,
                        col.AdvancedFilterName, col.UseUpperFunction));
                }
                else
                    AutofilterParameters.Add(new ParameterSqlAutofilter(col.Name + "_2", col.SelectCommandExpression, value,
                        comparer, col.AdvancedFilterName, col.UseUpperFunction));

            }
        }

        /// <summary>
        /// Clears every column's filter-row value while per-column events are suppressed. It then
        /// raises a single ColumnFilterChanged with a null sender and restores the previous
        /// AutoDatabaseRequery.
        /// </summary>
        public void RemoveAutoFilter()
        {
            bool tmpAutoDatabaseRequery = AutoDatabaseRequery;
            AutoDatabaseRequery = false;

            foreach(GridColumnAdvanced col in this.Columns)
                SetFilterRowValue(col, string.Empty);

            ForceColumnFilterChanged();

            AutoDatabaseRequery = tmpAutoDatabaseRequery;
        }
        public void ForceColumnFilterChanged()
        {
            ColumnFilterChangedRaiseEvent(null);
        }
        
        protected void ColumnFilterChangedRaiseEvent(GridColumnAdvanced column)
        {
            // Nothing is raised when no handler is attached.
            if(ColumnFilterChanged != null)
            {
                if(column != null)
                {
                    ColumnFilterChanged(column, new ColumnFilterChangedEventArgs(column.Name, column.FieldName, column.FilterValue));
                }
                else
                {
                    ColumnFilterChanged(null, new ColumnFilterChangedEventArgs(string.Empty, string.Empty, string.Empty));
                }
            }
        }
    }
}
