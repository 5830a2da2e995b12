/*
 * Extends the calculator editor with a decimal-places setting that rewrites both the numeric
 * display format and the edit mask, optional rounding when focus leaves, and selection of the
 * whole text on entry. The focus colour and the read-only state share the _backColor field.
 * ActiveColor and the ReadOnly setter both write it, and clearing ReadOnly puts it back as the
 * focused background. The calculator and external-choice buttons are switched on or off by
 * searching the Buttons collection for a button of the matching predefined kind, then adding or
 * removing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Design;


using System.Windows.Forms;
using System.Windows.Forms.Design;
using IXVONO.Data.Design;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace IXVONO.Controls
{
    /// <summary>
    /// Numeric calculator editor whose format, mask, focus colour and buttons are driven by the
    /// properties below; the designer selects Value first.
    /// </summary>
    [DefaultProperty("Value")]
    public class ICDecimalEdit : CalcEdit
    {
        #region Members
        /// <summary>
        /// Holds the focused background so it can be restored when ReadOnly is turned off; written
        /// by both ActiveColor and the ReadOnly setter.
        /// </summary>
        private Color _backColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit fProperties;
        #endregion

        public ICDecimalEdit()
		{
            // Assigning through the property rather than relying on the field initializer makes
            // the setter run, so the display format and edit mask are configured from the start.
            DecimalPlaces = 2;
		}


        #region Properties
		#region Browse=true


		/// <summary>
		/// Read-only text shown in the designer under the About category and edited through the
		/// About type editor.
		/// </summary>
		[CategoryAttribute("About..."),
		DescriptionAttribute("Copyright."),
		EditorAttribute(typeof(About), typeof(UITypeEditor)), 
		ReadOnlyAttribute(true)]
		public string Copyright
		{
			get { return "IXVONO Developer Team"; }
		}


        /// <summary>
        /// Kolor podświetlenia activnego pola
        /// </summary>
        [Browsable(true),
        Category("Appearance"),
        Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>.")]
        public Color ActiveColor
        {
            // The getter reads the live focused appearance, so it returns Color.Empty while
            // ReadOnly is on even though _backColor keeps the earlier colour.
            get { return this.Properties.AppearanceFocused.BackColor; }
            set 
            {
                // Recorded here as well so that a later ReadOnly = false restores this colour
                // instead of an older one.
                _backColor = value;
                this.Properties.AppearanceFocused.BackColor = value;
            }
        }

        /// <summary>
        /// Czy komórka jest edytowalna
        /// </summary>
        [Browsable(true),
        Category("Behavior"),
        DefaultValue(false),
        Description("Określa, czy wartość jest tylko do odczytu")]
        public new bool ReadOnly
        {
			get { return base.ReadOnly; }
			set { 
                base.ReadOnly = value;
                // A read-only editor is skipped by Tab navigation, and becomes a tab stop again
                // when editable.
                this.TabStop = !value;

                // Every button, including the calculator and external-choice ones, is disabled
                // while read-only so none of them can change the value.
                for (int tmp = 0; tmp < this.Properties.Buttons.Count; tmp++)
                    this.Properties.Buttons[tmp].Enabled = !value;

                if (value)
                {
                    // The current focus colour is saved before being cleared, so a read-only
                    // editor shows no highlight when focused.
                    _backColor = this.Properties.AppearanceFocused.BackColor;
                    this.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Empty;
                }
                else
                {
                    // Restores whatever _backColor holds, which is the colour saved by the last
                    // ReadOnly = true or set by ActiveColor.
                    this.Properties.AppearanceFocused.BackColor = _backColor;
                }
            }
        }

        /// <summary>
        /// Starts at 2 to match DefaultValue(2), so the designer does not serialize the default.
        /// </summary>
        int _decimalPlaces = 2;

        [Browsable(true),
		Category("Behavior"),
	    DefaultValue(2),
        Description("Wyświetlana ilość miejsc po przecinku (liczba może mieć większą precyzję)")]
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set 
            {
                _decimalPlaces = value;

                // Out-of-range input is clamped rather than rejected, so -3 is stored as 0 and 12
                // is stored as 8.
                if (_decimalPlaces < 0)
                    _decimalPlaces = 0;

                if (_decimalPlaces > 8)
                    _decimalPlaces = 8;

                string fDisplayFormat;

                // The integer part always groups thousands and shows at least one digit, so zero
                // displays as 0.
                fDisplayFormat = "#,###,##0";

                // For 2 places the format becomes #,###,##0.##. Optional digits mean 1.50 displays
                // as 1.5, while the value keeps its full precision.
                if (_decimalPlaces > 0)
                    fDisplayFormat += ".";

                for (int i = 1; i <= _decimalPlaces; i++)
                    fDisplayFormat += "#";

                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.Properties.DisplayFormat.FormatString = fDisplayFormat;

                // The mask limits typing to the same number of places, for example f2 for two
                // places and f0 for whole numbers.
                this.Properties.EditMask = "f" + _decimalPlaces.ToString();
            }
        }

        /// <summary>
        /// When true, OnLostFocus replaces Value with its rounded form, so the stored precision
        /// changes, not only the display.
        /// </summary>
        private bool _roundToDecimalPlaces = true;

        [Browsable(true),
		Category("Behavior"),
		DefaultValue(true),
        Description("Określa, czy przy wyjściu wprowadzona liczba ma być zaokrąglana do <i>DecimalPlaces<i>")]
        public bool RoundToDecimalPlaces
        {
            get { return _roundToDecimalPlaces; }
            set { _roundToDecimalPlaces = value; }
        }

        [Browsable(true),
		Category("Appearance"),
		DefaultValue(true),
        Description("Określa, czy jest wyswietlany klawisz kalkulatora")]
        public bool ShowCalcButton
        {
            get
            {
                // Reports true when any button in the collection has the Right kind, whoever added
                // it.
                bool fFindKind = false;

                foreach (EditorButton b in this.Properties.Buttons)
                    if (b.Kind == ButtonPredefines.Right)
                        fFindKind = true;

                return fFindKind;
            } 
            set 
            {
                if (value)
                {
                    bool fFindKind = false;

                    foreach (EditorButton b in this.Properties.Buttons)
                        if (b.Kind == ButtonPredefines.Right)
                            fFindKind = true;

                    // Returns early so that repeated true assignments never add a second
                    // calculator button.
                    if (fFindKind)
                        return;

                    EditorButton fEditorButton = new EditorButton(ButtonPredefines.Right);
                    this.Properties.Buttons.Add(fEditorButton);
                }
                else
                {
                    // Keeps the index of the last Right-kind button found, so only that one button
                    // is removed on each false assignment.
                    int fFindKindIndex = -1;

                    foreach (EditorButton b in this.Properties.Buttons)
                        if (b.Kind == ButtonPredefines.Right)
                            fFindKindIndex = b.Index;

                    if (fFindKindIndex != -1)
                        this.Properties.Buttons.RemoveAt(fFindKindIndex);
                }
            }
        }

        [Browsable(true),
		Category("Appearance"),
		DefaultValue(false),
        Description("Określa, czy jest wyswietlany klawisz wyboru w zewnętrznym oknie")]
        public bool ShowExtButton
        {
            get
            {
                bool fFindKind = false;

                foreach (EditorButton b in this.Properties.Buttons)
                    if (b.Kind == ButtonPredefines.Combo)
                        fFindKind = true;

                return fFindKind;
            }
            set
            {
                if (value)
                {
                    bool fFindKind = false;

                    foreach (EditorButton b in this.Properties.Buttons)
                        if (b.Kind == ButtonPredefines.Combo)
                            fFindKind = true;

                    if (fFindKind)
                        return;

                    EditorButton fEditorButton = new EditorButton(ButtonPredefines.Combo);
                    this.Properties.Buttons.Add(fEditorButton);
                }
                else
                {
                    int fFindKindIndex = -1;

                    foreach (EditorButton b in this.Properties.Buttons)
                        if (b.Kind == ButtonPredefines.Combo)
                            fFindKindIndex = b.Index;

                    if (fFindKindIndex != -1)
                        this.Properties.Buttons.RemoveAt(fFindKindIndex);
                }
            }
        }
		#endregion
		#endregion

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Decimal.Round without a mode rounds midpoints to the even neighbour, so at two
            // places 2.125 becomes 2.12 and 2.135 becomes 2.14.
            if (_roundToDecimalPlaces)
            {
                // With zero places the value is rounded to a whole number, so 2.7 becomes 3 and
                // -2.7 becomes -3.
                if (this.DecimalPlaces == 0)
                    this.Value = Decimal.Round(this.Value, 0);
                else
                    this.Value = Decimal.Round(this.Value, this.DecimalPlaces);
            }
        }

        /// <summary>
        /// OnEnter - zaznacza rowniez zawartosc textboxa.
        /// Do tego celu wymagany jest Timer, ktory zadziala gdy caly kod juz sie zakonczy
        /// </summary>
        /// <param name="e">Argumenty zdarzenia</param>
        protected override void OnEnter(EventArgs e)
        {
            // A new one-shot timer is created on each entry, and its tick handler, captured in the
            // lambda, stops and disposes it.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Enabled = true;
            t.Interval = 10;

            t.Tick += new System.EventHandler(
                (object sender, EventArgs args) =>
                {
                    t.Enabled = false;
                    t.Stop();
                    this.SelectionStart = 0;
                    // The length is read when the timer fires, so the selection covers the text as
                    // it is then, not as it was on entry.
                    this.SelectionLength = this.Text.Length;
                    t.Dispose();
                }
            );
            t.Start();

            base.OnEnter(e);
        }

        #region Designer
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.fProperties.Name = "fProperties";
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }// class ICDecimalEdit
}// namespace IXVONO.Controls
