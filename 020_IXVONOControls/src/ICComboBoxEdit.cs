/*
 * Wraps the DevExpress combo box edit with designer-visible properties that forward to its
 * Properties object, and starts with typing disabled so values come from the list. ActiveColor and
 * ReadOnly share _backColor: ActiveColor stores every color it sets there, ReadOnly true saves the
 * focused color there and blanks it, and ReadOnly false writes it back. ShowComboButton and
 * ShowExtButton add or remove a predefined button of their kind in Properties.Buttons, searching
 * the collection each time instead of keeping a reference. OnPopupShown repaints after the
 * drop-down opens.
 */
using System;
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
    public class ICComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        #region //Properties
        #region //Properties - user information

        /// <summary>
        /// IXVONO Developer Team
        /// </summary>
        [Category("About..."), Description("Copyright."),
                Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor)), ReadOnly(true)]
        public string Copyright { get { return @"IXVONO Developer Team"; } }
        #endregion

        /// <summary>
        /// <para>ICComboBoxEdit property wrapper do Properties.AppearanceFocused.BackColor.</para>
        /// </summary>
        [Category("Appearance"), Browsable(true),
                Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>.")]
        public System.Drawing.Color ActiveColor
        {
            get { return Properties.AppearanceFocused.BackColor; }
            set
            {
                // Keeping a copy lets ReadOnly false restore this color after ReadOnly true has
                // cleared it.
                _backColor = value;
                Properties.AppearanceFocused.BackColor = value;
            }
        }
        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.ReadOnly.
        /// </summary>
        [Category("Behavior"), DefaultValue(false), Browsable(true),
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
                // Read-only mode also removes the tab stop and disables every editor button, so
                // the list cannot be opened from its button.
                TabStop = !value;
                for (int i = 0; i < Properties.Buttons.Count; i++)
                    Properties.Buttons[i].Enabled = !value;
                if (value == true)
                {
                    // The focused color is saved before being set to Color.Empty, which shows no
                    // special focus color. For example, ActiveColor Yellow, then ReadOnly true,
                    // then ReadOnly false ends with Yellow again.
                    _backColor = Properties.AppearanceFocused.BackColor;
                    Properties.AppearanceFocused.BackColor = Color.Empty;
                }
                else
                    Properties.AppearanceFocused.BackColor = _backColor;
            }
        }
        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.AllowTextEditor.
        /// </summary>
        [Category("Behavior"), DefaultValue(false), Browsable(true),
        Description("Określa, czy możliwa jest ręczna edycja wartości")]
        public bool AllowTextEditor
        {
            get
            {
                // Only Standard counts as editable; DisableTextEditor and any other style read as
                // false.
                return (Properties as RepositoryItemButtonEdit).TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
            set
            {
                // False disables typing in the text box; values can still be picked from the list.
                if (value == false)
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                else
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }
        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.MaxLength.
        /// </summary>
        [Category("Behavior"), DefaultValue(0), Browsable(true),
                Description("Maksymalna długość tekstu")]
        public int MaxLength
        {
            get
            {
                // Casts Properties to the text-edit repository item to reach MaxLength; 0 is the
                // default shown to the designer.
                return (Properties as RepositoryItemTextEdit).MaxLength;
            }
            set
            {
                (Properties as RepositoryItemTextEdit).MaxLength = value;
            }
        }

        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.CharacterCasing.
        /// </summary>
        [Category("Behavior"), DefaultValue(CharacterCasing.Normal), Browsable(true),
                Description("Sposób konwersji naciśniętego klawisza")]
        public CharacterCasing CharacterCasing
        {
            get
            {
                // Upper or Lower here changes the case of each character as it is typed.
                return (Properties as RepositoryItemTextEdit).CharacterCasing;
            }
            set
            {
                (Properties as RepositoryItemTextEdit).CharacterCasing = value;
            }
        }
        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.Items.
        /// </summary>
        [Browsable(false)]
        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items
        {
            // Gives direct access to the list's item collection, so items added here fill the
            // drop-down.
            get { return Properties.Items; }
        }

        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.Buttons.
        /// </summary>
        [Category("Appearance"), DefaultValue(true), Browsable(true),
                Description("Określa, czy jest wyswietlany klawisz combo-listy")]
        public bool ShowComboButton
        {
            get
            {
                bool result = false;
                // True if any button in the collection is of kind Combo, wherever it sits.
                foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                    if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                        result = true;
                return result;
            }
            set
            {
                if (value == true)
                {
                    bool exist = false;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                        if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                            exist = true;
                    // Returning early means this setter adds at most one Combo button, however
                    // often true is set.
                    if (exist == true)
                        return;
                    DevExpress.XtraEditors.Controls.EditorButton inserButton =
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
                    (Properties as RepositoryItemButtonEdit).Buttons.Add(inserButton);
                }
                else //FALSE
                {
                    // Keeps the index of the last Combo button found, and only that one is
                    // removed. With buttons [Combo, Ellipsis], index 0 goes and [Ellipsis]
                    // remains.
                    int itemIndex = -1;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                        if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                            itemIndex = comboBoxItem.Index;
                    if (itemIndex != -1)
                        (Properties as RepositoryItemButtonEdit).Buttons.RemoveAt(itemIndex);
                }
            }
        }

        /// <summary>
        /// ICComboBoxEdit property wrapper do Properties.Buttons.
        /// </summary>
        [Category("Appearance"), DefaultValue(false), Browsable(true),
             Description("Określa, czy jest wyswietlany klawisz wyboru w zewnętrznym oknie")]
        public bool ShowExtButton
        {
            get
            {
                bool result = false;
                // Same scan as ShowComboButton, but for the Ellipsis kind, the button for choosing
                // in an outside window.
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
                    // A new Ellipsis button is added at the end only when none exists yet.
                    if (exist == true)
                        return;
                    DevExpress.XtraEditors.Controls.EditorButton inserButton =
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis);
                    (Properties as RepositoryItemButtonEdit).Buttons.Add(inserButton);
                }
                else //FALSE
                {
                    // Removes the last Ellipsis button found; with none present, the collection is
                    // left alone.
                    int itemIndex = -1;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton comboBoxItem in (Properties as RepositoryItemButtonEdit).Buttons)
                        if (comboBoxItem.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                            itemIndex = comboBoxItem.Index;
                    if (itemIndex != -1)
                        (Properties as RepositoryItemButtonEdit).Buttons.RemoveAt(itemIndex);
                }
            }
        }
        #endregion


        #region //Fields
        /// <summary>
        /// Focused back color kept aside while read-only is on and restored when it is turned off;
        /// ActiveColor also updates it.
        /// </summary>
        private System.Drawing.Color _backColor;
        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public ICComboBoxEdit()
        {
            // Typing is off by default, so the user picks from the list.
            AllowTextEditor = false;
        }
        #region //Events methods

        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            // Repaints the editor after the drop-down has opened.
            Refresh();
        }


        #endregion //Events
    }
}
