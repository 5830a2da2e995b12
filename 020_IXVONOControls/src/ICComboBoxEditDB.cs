/*
 * Wraps the DevExpress lookup edit as a data-bound combo box. DataSource, DisplayMember and
 * ValueMember forward to Properties, the selected value goes through EditValue, and Items presents
 * the data source as a list. ActiveColor and ReadOnly share _backColor to save and restore the
 * focused color. The popup handlers keep jestPopup true while the drop-down is open, so
 * ItemSelected fires when the drop-down closes normally rather than on each value change inside
 * it, and fires at once for changes made while it is closed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace IXVONO.Controls
{
    /// <summary>
    /// DataTable ComboBoxEdit.
    /// </summary>
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.LookUpEdit))]
    public class ICComboBoxEditDB : DevExpress.XtraEditors.LookUpEdit
    {
        /// <summary>
        /// Focused back color saved while read-only is on; ActiveColor updates it too.
        /// </summary>
        private System.Drawing.Color _backColor;
        /// <summary>
        /// True between OnPopupShown and OnPopupClosed; while it is true, value changes do not
        /// raise ItemSelected.
        /// </summary>
        private bool jestPopup;
        private bool _useMouseHooverColor;

        #region //Properties

        #region User information
        /// <summary>
        /// IXVONO Developer Team
        /// </summary>
        [Category("About..."), Description("Copyright."),
                Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor)), ReadOnly(true)]
        public string Copyright { get { return @"IXVONO Developer Team"; } }
        #endregion

        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.AppearanceFocused.BackColor.
        /// </summary>
        [Category("Appearance"), Browsable(true),
                Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>.")]
        public System.Drawing.Color ActiveColor
        {
            get { return Properties.AppearanceFocused.BackColor; }
            set
            {
                // Stored so that ReadOnly false can restore this color later.
                _backColor = value;
                Properties.AppearanceFocused.BackColor = value;
            }
        }
        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.ReadOnly.
        /// </summary>
        [Category("Extended behavior"), DefaultValue(false), Browsable(true),
                Description("Określa, czy wartość jest tylko do odczytu")]
        public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                // Read-only removes the tab stop and disables each editor button, so the drop-down
                // cannot be opened from its button.
                TabStop = !value;
                for (int i = 0; i < Properties.Buttons.Count; i++)
                    Properties.Buttons[i].Enabled = !value;
                if (value == true)
                {
                    // Saves the focused color before clearing it to Color.Empty, and puts it back
                    // when read-only is turned off.
                    _backColor = Properties.AppearanceFocused.BackColor;
                    Properties.AppearanceFocused.BackColor = Color.Empty;
                }
                else
                    Properties.AppearanceFocused.BackColor = _backColor;
            }
        }
        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.AllowTextEditor.
        /// </summary>
        [Category("Extended behavior"), DefaultValue(false), Browsable(true),
        Description("Określa, czy możliwa jest ręczna edycja wartości")]
        public bool AllowTextEditor
        {
            get
            {
                // Only Standard reads as true; DisableTextEditor, which the constructor sets,
                // reads as false.
                return (Properties as RepositoryItemButtonEdit).TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
            set
            {
                if (value == false)
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                else
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }


        /// <summary>
        /// ICComboBoxEditDB property wrapper do EditValue.
        /// </summary>
        [Browsable(false)]
        public object SelectedValue
        {
            get { return EditValue; }
            // Same EditValue as SelectedItem; both names read and set one value.
            set { EditValue = value; }
        }

        /// <summary>
        /// ICComboBoxEditDB property wrapper do EditValue.
        /// </summary>
        [Browsable(false)]
        public object SelectedItem
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        /// <summary>
        /// ICComboBoxEditDB property wrapper do EditValue - as string.
        /// </summary>
        [Browsable(false)]
        public string SelectedValueAsString
        {
            get
            {
                try
                {
                    // Convert.ToString turns a null EditValue into an empty string; if the
                    // conversion throws, the catch also returns an empty string.
                    return Convert.ToString(EditValue);
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// ICComboBoxEditDB property wrapper do EditValue - as int.
        /// </summary>
        [Browsable(false)]
        public int SelectedValueAsInt
        {
            get
            {
                try
                {
                    // Numbers and numeric strings convert, so "12" gives 12, and null gives 0. A
                    // value that cannot convert, such as "abc" or DBNull, throws, and the catch
                    // returns int.MinValue.
                    return Convert.ToInt32(EditValue);
                }
                catch
                {
                    return int.MinValue;
                }
            }
        }


        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.Buttons.
        /// </summary>
        [Category("Appearance"), DefaultValue(false), Browsable(true),
                Description("Określa, czy jest wyswietlany klawisz wyboru w zewnętrznym oknie.")]
        public bool ShowExtButton
        {
            get
            {
                bool result = false;
                // True if any button in the collection is of kind Ellipsis.
                foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                    if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                        result = true;
                return result;
            }
            set
            {
                if (value == true)
                {
                    bool exist = false;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                        if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                            exist = true;
                    // Stops here when an Ellipsis button already exists, so repeated true values
                    // never add a second one.
                    if (exist == true)
                        return;
                    DevExpress.XtraEditors.Controls.EditorButton inserButton =
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis);
                    (Properties as RepositoryItemButtonEdit).Buttons.Add(inserButton);
                }
                else //FALSE
                {
                    // Keeps the index of the last Ellipsis button found and removes only that one;
                    // -1 means none was found, and the collection is left alone.
                    int itemIndex = -1;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                        if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                            itemIndex = comboBoxItem.Index;
                    if (itemIndex != -1)
                        (Properties as RepositoryItemButtonEdit).Buttons.RemoveAt(itemIndex);
                }
            }
        }


        /// <summary>
        /// ICComboBoxEditDB change background color if mouse is over control.
        /// </summary>
        [Category("Extended behavior"), DefaultValue(false),
                Description("Zmiana koloru tła jeśli kursor jest nad kontrolką.")]
        public bool UseMouseHooverColor
        {
            get { return _useMouseHooverColor; }
            set { _useMouseHooverColor = value; }
        }


        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.DataSource.
        /// </summary>
        [AttributeProvider(typeof(IListSource)), Category("DataSource"), DefaultValue(""),
        Description("Źródło danych dla rozwijanej listy. Property wrapper do Properties.DataSource.")]
        public object DataSource
        {
            get { return this.Properties.DataSource; }
            set { this.Properties.DataSource = value; }
        }

        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.DisplayMember.
        /// </summary>
        [Category("DataSource"), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"),
        Description("Nazwa pola przechowującego wartości wyświetlane na rozwijanej liście. Property wrapper do Properties.DisplayMember.")]
        public string DisplayMember
        {
            get { return this.Properties.DisplayMember; }
            set { this.Properties.DisplayMember = value; }
        }

        /// <summary>
        /// ICComboBoxEditDB property wrapper do Properties.ValueMember.
        /// </summary>
        [Category("DataSource"), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"),
        Description("Nazwa pola przechowującego identyfikatory dla wyświetlanych wartości. Property wrapper do Properties.ValueMember.")]
        public string ValueMember
        {
            get { return this.Properties.ValueMember; }
            set { this.Properties.ValueMember = value; }
        }

        /// <summary>
        /// ICComboBoxEditDB property.
        /// </summary>
        [Browsable(false)]
        public System.Collections.IList Items
        {
            get
            {
                // A null source yields a new empty ArrayList rather than null, so callers can
                // enumerate without checking. A list source such as a DataTable is read through
                // GetList. Any other source type also yields a new empty ArrayList, so items added
                // to that list never reach the data source.
                if (Properties.DataSource == null) return new ArrayList();
                else if (this.Properties.DataSource is IList)
                    return this.Properties.DataSource as IList;
                else if (this.Properties.DataSource is IListSource)
                    return (this.Properties.DataSource as IListSource).GetList();
                else return new ArrayList();
            }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            // Forwards to the lookup edit's ItemIndex, the position of the selected row.
            get { return this.ItemIndex; }
            set { this.ItemIndex = value; }
        }
        #endregion

        /// <summary>
        /// Raised by ItemSelectedRaiseEvent when the drop-down closes normally, or when EditValue
        /// changes while the drop-down is closed.
        /// </summary>
        [Category("Action")]
        public event EventHandler ItemSelected;
        

        /// <summary>
        /// Constructor
        /// </summary>
        public ICComboBoxEditDB()
        {
            // Typing is off by default, so values come from the drop-down list.
            AllowTextEditor = false;
        }

        #region //Events methods
        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            Refresh();
            // The flag is set after the refresh and stays true until OnPopupClosed, so value
            // changes made while moving through the list do not raise ItemSelected.
            jestPopup = true;
        }

        protected override void OnPopupClosed(DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            base.OnPopupClosed(closeMode);
            // Cleared after the base call. Only a Normal close raises ItemSelected, and it does so
            // even when the value did not change; other close modes raise nothing here.
            jestPopup = false;
            if (closeMode == DevExpress.XtraEditors.PopupCloseMode.Normal)
                this.ItemSelectedRaiseEvent();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Changes made while the drop-down is closed, by code or keyboard, raise ItemSelected
            // at once.
            if (jestPopup == false)
                this.ItemSelectedRaiseEvent();
        }



        private void ItemSelectedRaiseEvent()
        {
            // With no subscribers nothing happens; otherwise the handlers receive this control and
            // empty EventArgs.
            if (this.ItemSelected != null)
                this.ItemSelected(this, new EventArgs());
        }

        #endregion

    }
}
