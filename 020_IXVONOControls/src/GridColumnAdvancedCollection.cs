using DevExpress.XtraGrid.Columns;

namespace IXVONO.Controls
{
    /// <summary>
    /// Kolekcja kolumn ICGridViewAdvanced; tworzy kolumny GridColumnAdvanced.
    /// </summary>
    public class GridColumnAdvancedCollection : GridColumnCollection
    {
        public GridColumnAdvancedCollection(ICGridViewAdvanced view)
            : base(view)
        {
        }

        protected override GridColumn CreateColumn()
        {
            return new GridColumnAdvanced();
        }
    }
}
