// Stand-in for DevExpress.XtraGrid: GridControl on DataGridView, with its main view (GridView) made
// through the registered view infos, its columns taken from the data source's fields, and an
// auto-filter row of text boxes under the column headers. A value typed there (committed with Enter
// or on leaving the box) goes to GridView.SetFilterRowValue; the plain GridView then filters the bound
// BindingSource locally.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private const int HeaderHeight = 23;
        private InfoCollection _availableViews;
        private BaseView _mainView;
        private readonly Dictionary<GridColumn, TextBox> _filterBoxes = new Dictionary<GridColumn, TextBox>();

        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
        }

        protected virtual BaseView CreateDefaultView()
        {
            return CreateView("GridView");
        }

        public BaseView CreateView(string viewName)
        {
            if (_availableViews == null)
            {
                _availableViews = new InfoCollection();
                RegisterAvailableViewsCore(_availableViews);
            }
            GridInfoRegistrator registrator = _availableViews.First(r => r.ViewName == viewName);
            BaseView view = registrator.CreateView(this);
            view.GridControl = this;
            view.ViewInfo = registrator.CreateViewInfo(view);
            view.Handler = registrator.CreateHandler(view);
            return view;
        }

        public BaseView MainView
        {
            get { return _mainView ?? (_mainView = CreateDefaultView()); }
            set { _mainView = value; _mainView.GridControl = this; }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; RefreshView(); }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            RefreshView();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); LayoutFilterRow(); }
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); LayoutFilterRow(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutFilterRow(); }

        private void RefreshView()
        {
            ColumnView view = MainView as ColumnView;
            if (view != null && view.Columns.Count == 0)
                foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(base.DataSource))
                    view.Columns.AddField(field.Name);
            LayoutFilterRow();
        }

        /// <summary>Places one text box under each shown column's header while the auto-filter row is on.</summary>
        internal void LayoutFilterRow()
        {
            GridView view = _mainView as GridView;
            bool show = view != null && view.OptionsView.ShowAutoFilterRow;
            ColumnHeadersHeight = show ? 2 * HeaderHeight + 14 : HeaderHeight;
            foreach (TextBox box in _filterBoxes.Values)
                box.Visible = false;
            if (!show)
                return;
            foreach (DataGridViewColumn gridColumn in Columns)
            {
                GridColumn column = view.Columns[gridColumn.DataPropertyName];
                if (column == null || !gridColumn.Visible)
                    continue;
                TextBox box;
                if (!_filterBoxes.TryGetValue(column, out box))
                {
                    box = new TextBox { Tag = column };
                    // The grid takes Enter as a dialog key; the box asks for it first, as the real filter row does.
                    box.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) e.IsInputKey = true; };
                    box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitFilterRowValue((TextBox)s); };
                    box.Leave += (s, e) => CommitFilterRowValue((TextBox)s);
                    box.TextChanged += (s, e) => { if (((GridColumn)((TextBox)s).Tag).OptionsFilter.ImmediateUpdateAutoFilter) CommitFilterRowValue((TextBox)s); };
                    _filterBoxes.Add(column, box);
                    Controls.Add(box);
                }
                Rectangle cell = GetColumnDisplayRectangle(gridColumn.Index, false);
                box.Bounds = new Rectangle(cell.X + 1, ColumnHeadersHeight - HeaderHeight, Math.Max(cell.Width - 2, 0), HeaderHeight - 2);
                box.Enabled = column.OptionsFilter.AllowAutoFilter;
                box.Visible = cell.Width > 0;
            }
        }

        private void CommitFilterRowValue(TextBox box)
        {
            GridColumn column = (GridColumn)box.Tag;
            GridView view = (GridView)column.View;
            if (Convert.ToString(view.GetFilterRowValue(column)) != box.Text)
                view.SetFilterRowValue(column, box.Text);
        }

        internal void ShowFilterRowValue(GridColumn column, object value)
        {
            TextBox box;
            if (_filterBoxes.TryGetValue(column, out box) && box.Text != Convert.ToString(value))
                box.Text = Convert.ToString(value);
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class GridInfoRegistrator
    {
        public virtual string ViewName { get { return "GridView"; } }
        public virtual BaseView CreateView(GridControl grid) { return new GridView(grid); }
        public virtual BaseViewInfo CreateViewInfo(BaseView view) { return new GridViewInfo((GridView)view); }
        public virtual BaseViewHandler CreateHandler(BaseView view) { return new GridHandler((GridView)view); }
    }

    public class InfoCollection : Collection<GridInfoRegistrator>
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        /// <summary>Apply the filter row value on every key, not only on Enter or on leaving the box.</summary>
        public bool ImmediateUpdateAutoFilter { get; set; }
    }

    public class GridColumn
    {
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnView View { get; internal set; }

        /// <summary>The type of the bound field; object while the column is not bound.</summary>
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor bound = View == null ? null : ListBindingHelper.GetListItemProperties(View.DataSource).Find(FieldName, true);
                return bound == null ? typeof(object) : bound.PropertyType;
            }
        }

        /// <summary>Removes the column's filter, the filter row value included.</summary>
        public void ClearFilter()
        {
            (View as GridView)?.ClearFilterRowValue(this);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumnCollection(ColumnView view)
        {
            View = view;
        }

        public ColumnView View { get; }

        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }

        protected virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = CreateColumn();
            column.FieldName = fieldName;
            column.Name = "col" + fieldName;
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = View;
            base.InsertItem(index, item);
            View.OnColumnAdded(item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component
    {
        public GridControl GridControl { get; internal set; }
        public BaseViewInfo ViewInfo { get; internal set; }
        public BaseViewHandler Handler { get; internal set; }
    }

    public class ColumnView : BaseView
    {
        private GridColumnCollection _columns;

        public GridColumnCollection Columns { get { return _columns ?? (_columns = CreateColumnCollection()); } }

        /// <summary>The grid's data source.</summary>
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }

        protected virtual GridColumnCollection CreateColumnCollection()
        {
            return new GridColumnCollection(this);
        }

        protected internal virtual void OnColumnAdded(GridColumn column)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private bool _showAutoFilterRow;
        internal GridView View;

        public bool ShowAutoFilterRow
        {
            get { return _showAutoFilterRow; }
            set { _showAutoFilterRow = value; View?.GridControl?.LayoutFilterRow(); }
        }

        public bool ShowGroupPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        private readonly Dictionary<GridColumn, object> _filterRowValues = new Dictionary<GridColumn, object>();

        public GridView() : this(null)
        {
        }

        public GridView(GridControl ownerGrid)
        {
            GridControl = ownerGrid;
            OptionsView.View = this;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();

        public object GetFilterRowValue(GridColumn column)
        {
            object value;
            return column != null && _filterRowValues.TryGetValue(column, out value) ? value : null;
        }

        public object GetFilterRowValue(string fieldName)
        {
            return GetFilterRowValue(Columns[fieldName]);
        }

        protected internal virtual void SetFilterRowValue(GridColumn column, object value)
        {
            _filterRowValues[column] = value;
            GridControl?.ShowFilterRowValue(column, value);
            ApplyColumnsFilter();
        }

        internal void ClearFilterRowValue(GridColumn column)
        {
            _filterRowValues.Remove(column);
            GridControl?.ShowFilterRowValue(column, string.Empty);
            ApplyColumnsFilter();
        }

        /// <summary>Filters the bound BindingSource by the filter row: text columns by their start, others by equality.</summary>
        public virtual void ApplyColumnsFilter()
        {
            BindingSource source = DataSource as BindingSource;
            if (source == null)
                return;
            List<string> conditions = new List<string>();
            foreach (GridColumn column in Columns)
            {
                string value = Convert.ToString(GetFilterRowValue(column)).Replace("'", "''");
                if (value != string.Empty)
                    conditions.Add("[" + column.FieldName + "]" + (column.ColumnType == typeof(string) ? " LIKE '" + value + "%'" : " = '" + value + "'"));
            }
            source.Filter = string.Join(" AND ", conditions);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView gridView) : base(gridView)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : BaseViewHandler
    {
        public GridHandler(GridView gridView) : base(gridView)
        {
        }
    }
}
