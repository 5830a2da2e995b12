using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVONO.Data
{
    /// <summary>
    /// BindingSource for IXVONO.Fb data sources.
    /// </summary>
    [ToolboxBitmap(typeof(BindingSource))]
    public class ICBindingSource : BindingSource
    {
        /// <summary>
        /// TableAdapter used to fill with data and update table in database.
        /// </summary>
        private ICTableAdapterUniversal _tableAdapter;

        /// <summary>
        /// Parameter list used with query.
        /// </summary>
        private ParameterList _parameterCollection;

        /// <summary>
        /// Cache for current row index.
        /// </summary>
        private int _currentRowIndex = -1;

        /// <summary>
        /// The action fires when cursor move to end of the data.
        /// </summary>
        [Category("Action")]
        public event System.EventHandler MoveToEnd;

        /// <summary>
        /// The action fires when next part of data has been loaded.
        /// </summary>
        [Category("Action")]
        public event System.EventHandler PartFilled;

        /// <summary>
        /// A fixed string. The attributes only make it show in the designer with the About editor.
        /// </summary>
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor))]
        [ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        [Browsable(false)]
        public ICTableAdapterUniversal TableAdapter
        {
            get {
                // Created on first read, so the getter returns null only after null has been
                // assigned through the setter.
                if (_tableAdapter == null)
                    _tableAdapter = new ICTableAdapterUniversal();
                return _tableAdapter; 
            }
            set { _tableAdapter = value; }
        }

        /// <summary>
        /// Current DataRow.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public System.Data.DataRow CurrentDataRow
        {
            get
            {
                try{
                    // Current is a DataRowView only when the source is a DataTable or DataView.
                    // Any other item, or no current item, ends in the catch and yields null.
                    return ((System.Data.DataRowView)base.Current).Row;
                }
                catch {
                    return null;
                }
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public System.Data.DataTable BoundedTable
        {
            get
            {
                try {
                // This works only when DataSource is a DataSet. Any other source type ends in the
                // catch and yields null.
                return ((DataSource as System.Data.DataSet).Tables[DataMember]);
                }
                catch { 
                    return null; 
                }
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public bool IsEmpty
        {
            get
            {
                // A list that has items still counts as empty when its current item is not a
                // DataRowView.
                if (Count < 1)
                    return true;
                else
                    return CurrentDataRow == null;    
            }
        }

        [Browsable(false)]
        public ParameterList Parameters
        {
            get
            {
                if (_parameterCollection == null)
                {
                    _parameterCollection = new ParameterList();
                    // Subscribed once, when the list is first created, so every later change
                    // re-applies the local filter.
                    _parameterCollection.ParameterListChanged += new System.EventHandler(ParameterListChanged);
                }
                return _parameterCollection;
            }
            set
            {
                _parameterCollection = value;
                // The new list's local filter is applied at once rather than on its next change
                // event.
                _parameterCollection.ParameterListChanged += new System.EventHandler(ParameterListChanged);
                SetLocalFilter(_parameterCollection.LocalFilter);
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public string Filter
        {
            // This read-only Filter hides the base one. The base filter is set only through
            // SetLocalFilter.
            get { return Parameters.Filter; }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        ///  Constructor.
        /// </summary>
        public ICBindingSource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fill data with selected criteria.
        /// </summary>
        public int Fill()
        {
            if (TableAdapter != null)
            {
                // Parameters are handed to the adapter on every fill, so each query uses the
                // current criteria.
                TableAdapter.Parameters = this.Parameters;
                return TableAdapter.Fill();
            }
            return -1;
        }

        /// <summary>
        /// Change local filter when parameters change.
        /// </summary>
        private void ParameterListChanged(object sender, System.EventArgs e)
        {
            SetLocalFilter(_parameterCollection.LocalFilter);
        }

        /// <summary>
        /// Set new local filter.
        /// </summary>
        public void SetLocalFilter(string filterValue)
        {
            try
            {
                // Errors raised while applying the filter are not passed on to the caller.
                base.Filter = filterValue;
            }
            catch { }
        }

        /// <summary>
        /// Move cursor to the end (and fill data from he next data part).
        /// </summary>
        public void MoveEnd()
        {
            // Only raises MoveToEnd. Loading the next part of the data is left to the handlers.
            MoveToEndRaiseEvent();
        }

        private void MoveToEndRaiseEvent()
        {
            if (MoveToEnd != null)
                MoveToEnd(this, new System.EventArgs());
        }

        internal void PartFilledRaiseEvent()
        {
            if (PartFilled != null)
                PartFilled(this, new System.EventArgs());
        }

        /// <summary>
        /// Save current cursor position to cache.
        /// </summary>
        public void SaveCursorPosition()
        {
            try
            {
                // The cached index is not adjusted for rows added or removed after it was saved.
                _currentRowIndex = this.Position;
            }
            catch { }
        }

        /// <summary>
        /// Restore cusor position from cache.
        /// </summary>
        public void RestoreCursorPosition()
        {
            try
            {
                // Until SaveCursorPosition has run, the cached value is -1.
                this.Position = _currentRowIndex;
            }
            catch { }
        }
        
        protected override void OnCurrentChanged(System.EventArgs e)
        {
            base.OnCurrentChanged(e);
        }

        protected override void OnCurrentItemChanged(EventArgs e)
        {
            base.OnCurrentItemChanged(e);
        }
    }
}
