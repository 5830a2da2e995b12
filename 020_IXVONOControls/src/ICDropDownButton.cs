/*
 * Provides a button that holds a list of choices parsed from the multi-line Items text, where each
 * non-comment line gives a caption and an optional value separated by a semicolon. The popup menu
 * is built once, when the control is created, and the button text shows the caption at the
 * selected index. Clicking the button body moves to the next choice and wraps around, while
 * picking a menu entry jumps straight to it. Both paths, and SetIndex when asked, raise
 * DropDownItemSelected with the current item. SetSize lets a panel set the control's height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using System.Windows.Forms;
using System.Windows.Forms.Design;

using IXVONO.Data.Design;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace IXVONO.Controls
{
	[DefaultEvent("DropDownItemSelected")]
	[DefaultProperty("Text")]
	public class ICDropDownButton : DevExpress.XtraEditors.DropDownButton, Interface.IPanelMenuItem
    {
        #region Event
        /// <summary>
        /// Raised after the selection changes, whether by a click on the button body, by a menu
        /// entry, or by SetIndex with its flag set.
        /// </summary>
        [Category("Action")]
        public event DropDownItemSelectedHandler DropDownItemSelected;

        [Serializable]
        public delegate void DropDownItemSelectedHandler(object sender, DropDownItemSelectedEventArgs e);
        #endregion

        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Popup menu that holds the parsed choices; it is created in the constructor and filled in
		/// OnCreateControl.
		/// </summary>
		DXPopupMenu _popupMenu;
		/// <summary>
		/// Position of the current choice in _popupMenu.Items, kept in range by SetIndex and by the
		/// wrap-around in OnClick.
		/// </summary>
		int _selectedIndex;
		string _items=string.Empty;
		Common.DefaultControlSize _controlSize;

        #region Priv Stuff & Construction
        public ICDropDownButton()
            : base()
        {
			_popupMenu=new DXPopupMenu();
			_selectedIndex=0;
            InitializeComponent();
        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Overridden
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Skips rebuilding when the menu already has entries, so a later creation pass neither
            // duplicates the entries nor picks up a changed Items text.
            if (_popupMenu.Items.Count > 0)
                return;

            // Only empty entries are dropped, so in A\r\n\r\nB the middle line \r still becomes an
            // entry, with an empty caption once the item strips it.
            string[] rows = Items.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            
            if (rows.Length == 0)
                return;

            int i = 0;
            // The comment test runs before any trimming, so a line starting with spaces and then
            // -- is still added as an entry.
            foreach (string s in rows)
                if (!s.StartsWith("--"))
                {
                    _popupMenu.Items.Add(new DropDownButtonItem(i, s, new EventHandler(item_Click)));
                    // The counter grows only for added lines, so each item's Index equals its
                    // position in the menu and the comment lines do not shift it.
                    ++i;
                }

            DropDownControl = _popupMenu;
            // If every line is a comment, the menu is empty and no caption is set.
            if (_popupMenu.Items.Count > 0)
                this.Text = _popupMenu.Items[_selectedIndex].Caption;
        }

		protected void SetIndex(int itemIndex, bool raiseDropDownItemSelectedEvent)
		{
			if (_popupMenu.Items.Count==0) 
				return;

			// Out-of-range requests fall back to the first entry; with 3 items both 5 and -1
			// select index 0.
			_selectedIndex=(itemIndex<_popupMenu.Items.Count && itemIndex>=0)?itemIndex:0;
			this.Text=_popupMenu.Items[_selectedIndex].Caption;

			if (raiseDropDownItemSelectedEvent)
				OnDropDownItemSelected(new DropDownItemSelectedEventArgs(this.SelectedItem));
		}

		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick (e);
			
			if (_popupMenu.Items.Count==0) 
				return;

			// Cycles forward through the choices: with 3 items the index goes 0, 1, 2, then back
			// to 0.
			_selectedIndex=(_selectedIndex<(_popupMenu.Items.Count-1))?_selectedIndex+1:0;
			this.Text=_popupMenu.Items[_selectedIndex].Caption;

			OnDropDownItemSelected(new DropDownItemSelectedEventArgs(this.SelectedItem));
		}

		private void item_Click(object sender, System.EventArgs e)
		{
			DropDownButtonItem clickedItem = sender as DropDownButtonItem;

			// Takes the index stored in the item, which matches its menu position because of how
			// OnCreateControl numbers the entries.
			_selectedIndex=clickedItem.Index;
			this.Text=clickedItem.Caption;

			OnDropDownItemSelected(new DropDownItemSelectedEventArgs(this.SelectedItem));
		}

		protected virtual void OnDropDownItemSelected(DropDownItemSelectedEventArgs e)
		{
			// With no subscribers, raising the event does nothing.
			if (DropDownItemSelected != null)
				DropDownItemSelected(this, e);
		}
        #endregion

		public class DropDownItemSelectedEventArgs : System.EventArgs
		{
			private DropDownButtonItem _selectedItem;
			
			public DropDownButtonItem SelectedItem { get { return _selectedItem; }}

			public DropDownItemSelectedEventArgs(DropDownButtonItem selectedItem)
			{ 
				_selectedItem = selectedItem; 
			}
		}// DropDownItemSelectedEventArgs

		public class DropDownButtonItem : DXMenuItem
		{
			private string _value;
			private int  _index;

			public string Value { get { return _value; } set{ _value=value; } }
			protected internal int Index { get { return _index; } }

			public DropDownButtonItem(int index, string value, EventHandler itemClick)
			{
				_index=-1;
				_index=index;
				
				// Empty parts are removed, so ;R gives the caption R and an empty value, and any
				// parts after the second are ignored.
				string[] fValues = value.Split(new string[]{ ";" },StringSplitOptions.RemoveEmptyEntries);

				for(int i=0;i<fValues.Length;i++)
					fValues[i] = fValues[i].Replace("\t", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty).Trim();

				this.Caption = (fValues.Length < 1 ? string.Empty : fValues[0]);
				this.Value = (fValues.Length>1?fValues[1]:string.Empty);

				this.Click+= itemClick;
			}
		}// DropDownButtonItem


        #region Designer stuff
        #region Browse=true

		[CategoryAttribute("About..."),
		DescriptionAttribute("Copyright."),
		EditorAttribute(typeof(About), typeof(System.Drawing.Design.UITypeEditor)), 
		ReadOnlyAttribute(true)]
		public string Copyright
		{
			get { return "IXVONO Developer Team"; }
		}

		[Browsable(false)]
		public DropDownButtonItem SelectedItem
		{
			get
			{
				// Returns null rather than throwing when the index does not point to a
				// DropDownButtonItem, for example while the menu is still empty.
				try { return (DropDownButtonItem) _popupMenu.Items[_selectedIndex]; }
				catch { return null; }
			}
		}

        [Browsable(true),
        Category("Extended behavior"),
        Description("Lista elementów, rozdzielona znakami końca linii.  Jeśli nazwa elementu zaczyna się od '--', to cała linia jest traktowana jak komentarz. Elementy mogą być zdefiniowane jako: <nazwa_elementu>, lub jako: <nazwa_elementu>;<wartość_elementu>."),
        Editor(typeof(SqlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Items
        {
            // Raw text that is parsed only in OnCreateControl, so changes made after the menu has
            // been built are not reflected in it.
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Stored for panel layout; nothing in this class reads the alignment values.
        /// </summary>
        Common.HorizontalAlignment _panelHorizontalAlignment = Common.HorizontalAlignment.Left;

        [Category("Extended behavior"),
        DefaultValue(Common.HorizontalAlignment.Left),
        Description("Wyrównywanie kontrolki na panelu.")]
        public Common.HorizontalAlignment PanelHorizontalAlignment
        {
            get { return _panelHorizontalAlignment; }
            set { _panelHorizontalAlignment = value; }
        }

        Common.VerticalAlignment _panelVerticalAlignment = Common.VerticalAlignment.Top;

        [Category("Extended behavior"),
        DefaultValue(Common.VerticalAlignment.Top),
        Description("Wyrównywanie kontrolki na panelu.")]
        public Common.VerticalAlignment PanelVerticalAlignment
        {
            get { return _panelVerticalAlignment; }
            set { _panelVerticalAlignment = value; }
        }
        #endregion
        #endregion


        #region Interface.IPanelMenuItem Members

        public virtual void SetSize(Common.DefaultControlSize itemSize)
        {
            // The requested size is recorded even when it matches neither case below, and in that
            // case the current size is left unchanged.
            _controlSize = itemSize;

            switch (itemSize)
            {
                case Common.DefaultControlSize.Size35:
                    {
                        // Only the height changes, and the current width is kept.
                        this.Size = new Size(this.Width, 35);
                        break;
                    }
                case Common.DefaultControlSize.Size50:
                    {
                        this.Size = new Size(this.Width, 50);
                        break;
                    }
            }
        }
        #endregion
    }// class ICDropDownButton
}// namespace IXVONO.Controls
