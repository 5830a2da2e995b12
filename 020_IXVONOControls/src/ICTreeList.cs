using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IXVONO.Data;


namespace IXVONO.Controls
{
    public class ICTreeList: TreeList, IXVONO.Interfaces.IFilterTarget                     
    {
        #region fields & properties

        #region fields

        /// <summary>
        /// Default delay of 500 ms before CurrentItemChanged is raised after focus moves.
        /// </summary>
        private int _itemChangedDelay = 500;
        private bool _processLeafOnly = true;
 
        #endregion



        #region properties

        #region About

        [Category("About...")
        , Description("Copyright.")
        , Editor(typeof(IXVONO.Data.Design.About), typeof(UITypeEditor))
        , ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        #endregion About


        public IXVONO.Interfaces.IFilterTarget FilterTarget
        {
            get { return _filterTarget; }
            set { _filterTarget = value; }
        }


        /// <summary>
        /// Gets the selected data row.
        /// </summary>
        [Browsable(false)]
        public DataRow SelectedRow
        {
            // Throws when no binding source is set, since BindingSource then returns null.
            get { return BindingSource.CurrentDataRow; }
        }


        /// <summary>
        /// Gets or sets the binding source.
        /// </summary>
        /// <value>The binding source.</value>
        [Browsable(true)
        , Category("Data")]
        public virtual ICBindingSource BindingSource
        {
            get
            {
                if (base.DataSource == null) return null;
                // The data source must be an ICBindingSource or this cast throws.
                return (ICBindingSource)this.DataSource;
            }

            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Set, get BindingSource parameters.
        /// </summary>
        [Browsable(false)]
        public virtual IXVONO.Data.ParameterList ParameterCollection
        {
            get
            {
                if (BindingSource == null) return null;
                else return BindingSource.Parameters;
            }

            set
            {
                if (BindingSource != null)
                {
                    // Assigning parameters can reload data, so the wait cursor is shown until the
                    // assignment returns.
                    Cursor.Current = Cursors.WaitCursor;
                    BindingSource.Parameters = value;
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        [Browsable(true)
        , Category("Behavior")
        , DefaultValue(500)
        , Description("Opóźnienie w 'odpaleniu' zdarzenia OnCurrentItemChanged. Wartość opóźnienia podawana jest w [ms]. Opóźnienie trzeba każdorazowo dobrać empirycznie.")]
        public int ItemChangedDelay
        {
            get { return _itemChangedDelay; }

            set
            {
                // Negative values clamp to 0, which means raise immediately; the timer interval is
                // only updated for positive values, since Timer rejects zero.
                _itemChangedDelay = value > 0 ? value : 0;
                if (_itemChangedDelay > 0)
                    _itemChangedTimer.Interval = _itemChangedDelay;
            }
        }


        [Browsable(true)
        , Category("Behavior")
        , DefaultValue(true)
        , Description("Przetwarzanie wyłącznie akcji (i/lub zdarzeń) pochodzących od liści drzewa (dotyczy np. generacji zdarzenia <c>CurrentItemChanged</c>).")]
        public bool ProcessLeafOnly
        {
            get { return _processLeafOnly; }
            set { _processLeafOnly = value; }
        }
        #endregion

        #endregion

        #region events & delegates

        [Category("Action")]
        public virtual event EventHandler CurrentItemChanged;

        #endregion

        #region fields

        private IXVONO.Interfaces.IFilterTarget _filterTarget;
        private System.Windows.Forms.Timer _itemChangedTimer;
             
        #endregion


        #region constructors

        /// <summary>
        /// Focus changes restart a one-shot timer, so quick keyboard moves through the tree raise
        /// CurrentItemChanged once, after the last move.
        /// </summary>
        public ICTreeList()
        {
            InitializeComponent();


            // turning off ItemChanged event and use the timer to process it
            this.AfterFocusNode += new NodeEventHandler(this.TreeList_AfterFocusNode);
            _itemChangedTimer = new Timer();
            _itemChangedTimer.Interval = _itemChangedDelay;
            _itemChangedTimer.Tick += new EventHandler(this.ItemChangedTimerTick);


        }

        #endregion


        /// <summary>
        /// Wyszukiwanie i przechodzenie do węzła (tylko liście) elementu drzewa.
        /// Użyteczne dla drzewa ze słownikiem.
        /// ⚠️ Podczas szukania element wyboru jest zwalniany.
        /// </summary>
        /// <param name="value">wartość tekstowa jaka ma być "odnaleziona" w próbkowanym węźle.</param>
        /// <param name="columnID">węzeł w którym ma być przeprowadzone poszukiwanie.</param>
        /// <returns>Zwraca true, jeżeli element spełniający kryteria "odnaleziony".</returns>
        public bool Search(string value, object columnID)
        {
            // The match is case-sensitive against the display text after uppercasing only the
            // search value, so it finds only text that is shown in upper case.
            return Search(value, columnID, this.Nodes);
        }

        /// <summary>
        /// Helper for Search.
        /// </summary>
        private bool Search(string value, object columnID, TreeListNodes treeNodes)
        {
            bool isFound = false;
            bool recursiveResult = false;
            foreach(TreeListNode node in treeNodes)
            {
                if (node.Nodes.Count > 0)
                {
                    // recursiveResult is not reset between siblings, so a match inside one branch
                    // also counts for every later sibling that has no children.
                    recursiveResult = Search(value, columnID, node.Nodes);
                    if(recursiveResult)
                        node.Expanded = true;
                }
                // A parent is marked found when any descendant matches; it gets expanded so the
                // matching node becomes visible.
                if (
                    recursiveResult ||
                    node.GetDisplayText(columnID).Contains(value.ToUpper())
                ) {
                    isFound = true;
                    // Only nodes whose own text matches are selected, and only when MultiSelect is
                    // on; otherwise every visited node is deselected.
                    node.Selected =     // w surround MultiSelect zostawia wszystkie znalezione jako "Selected" (wybrane).
                        this.OptionsSelection.MultiSelect
                        &
                        node.GetDisplayText(columnID).Contains(value.ToUpper())
                        ;
                }
            }

                
            
            return isFound; // true, jeżeli element (value) znaleziony w którymkolwiek z węzłów.
        }


        #region custom_methods

        /// <summary>
        /// Generuje zdarzenie przy zmianie zaznaczenia.
        /// </summary>
        private void ItemChangedTimerTick(object sender, EventArgs e)
        {
            // One-shot: stopped before raising so the event fires once per burst of focus changes.
            _itemChangedTimer.Stop();
            OnCurrentItemChanged();
        }


        private void RestartItemChangedTimer()
        {
            if (ItemChangedDelay > 0)
            {
                // Stop then Start resets the countdown to the full delay.
                _itemChangedTimer.Stop();    
                _itemChangedTimer.Start(); 
            }
        }


        private void TreeList_AfterFocusNode(object sender, NodeEventArgs e)
        {
            if (this.ItemChangedDelay > 0)
            {
                // With ProcessLeafOnly, moving onto a branch cancels any pending event, so only
                // leaves report a change.
                if (this.ProcessLeafOnly && e.Node != null && e.Node.HasChildren)
                    _itemChangedTimer.Stop();
                else
                    RestartItemChangedTimer();
            }
            else if (!this.ProcessLeafOnly || e.Node == null || !e.Node.HasChildren)
                OnCurrentItemChanged();
        }

        protected virtual void OnCurrentItemChanged()
        {
            CurrentItemChangedRaiseEvent(new EventArgs());
        }

        protected virtual void CurrentItemChangedRaiseEvent(EventArgs e)
        {
            if(this.CurrentItemChanged!=null)
                this.CurrentItemChanged(this, e);
        }

        #endregion


        #region designer_generated_code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
