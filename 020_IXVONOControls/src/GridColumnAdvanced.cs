using System.ComponentModel;

namespace IXVONO.Controls
{
    /// <summary>
    /// Kolumna ICGridViewAdvanced: wyrażenie SQL kolumny i stan jej autofiltra.
    /// </summary>
    public class GridColumnAdvanced : DevExpress.XtraGrid.Columns.GridColumn
    {
        string _filterValue = string.Empty;
        bool _filterChanged;

        /// <summary>
        /// Wyrażenie kolumny w poleceniu SELECT adaptera (wynik parsowania SelectCommandText).
        /// </summary>
        [Browsable(false)]
        public string SelectCommandExpression { get; set; } = string.Empty;

        /// <summary>
        /// Wartość autofiltra; null oznacza brak filtra.
        /// </summary>
        [Browsable(false)]
        public string FilterValue
        {
            get { return _filterValue; }
            set
            {
                value = value ?? string.Empty;
                _filterChanged = value != _filterValue;
                _filterValue = value;
            }
        }

        /// <summary>
        /// Czy ostatnio ustawiona wartość autofiltra różni się od poprzedniej.
        /// </summary>
        [Browsable(false)]
        public bool FilterChanged
        {
            get { return _filterChanged; }
        }

        [Category("Extended behavior"), DefaultValue(true), Description("Dodawanie '%' na końcu tekstowego autofiltra.")]
        public bool AddPercentToTextFilter { get; set; } = true;

        [Category("Extended behavior"), DefaultValue(false), Description("Dodawanie '%' na początku tekstowego autofiltra.")]
        public bool AddPercentToTextFilterStart { get; set; }

        [Category("Extended behavior"), DefaultValue(""), Description("Nazwa specjalnego filtra w poleceniu SQL adaptera.")]
        public string AdvancedFilterName { get; set; } = string.Empty;

        [Browsable(false)]
        public bool UseAdvancedFilter
        {
            get { return this.AdvancedFilterName != string.Empty; }
        }

        [Category("Extended behavior"), DefaultValue(false), Description("Porównanie z użyciem funkcji Upper.")]
        public bool UseUpperFunction { get; set; }
    }
}
