// Stand-in for the DevExpress.XtraEditors editors: each one is the matching Windows Forms control
// (TextEdit on TextBox, ComboBoxEdit and LookUpEdit on ComboBox, DateEdit on DateTimePicker, CheckEdit
// on CheckBox, RadioGroup on a Panel of RadioButtons, PictureEdit on PictureBox) that applies its
// Properties (read-only state, length, casing, font, the focused back colour, limits, items).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel }

    /// <summary>Shows Properties.AppearanceFocused.BackColor while the editor has the focus.</summary>
    internal sealed class FocusColor
    {
        private Color _normal;

        internal void Enter(Control control, RepositoryItem properties)
        {
            _normal = control.BackColor;
            if (properties.AppearanceFocused.BackColor != Color.Empty)
                control.BackColor = properties.AppearanceFocused.BackColor;
        }

        internal void Leave(Control control)
        {
            if (_normal != Color.Empty)
                control.BackColor = _normal;
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties;
        private readonly FocusColor _focusColor = new FocusColor();
        public event EventHandler EditValueChanged;

        public TextEdit()
        {
            _properties = CreateProperties();
            _properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return _properties; } }

        public new bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

        protected virtual void ApplyProperties()
        {
            base.ReadOnly = _properties.ReadOnly;
            MaxLength = _properties.MaxLength > 0 ? _properties.MaxLength : 32767;
            CharacterCasing = _properties.CharacterCasing;
            if (_properties.Appearance.Font != null)
                Font = _properties.Appearance.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnEnter(EventArgs e) { _focusColor.Enter(this, _properties); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { _focusColor.Leave(this); base.OnLeave(e); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Decimal editor: the text shows Value in Properties.DisplayFormat; only number keys are typed.</summary>
    public class CalcEdit : TextEdit
    {
        public CalcEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemCalcEdit(); }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0m;
            }
            set { Text = Properties.DisplayFormat.Format(value); }
        }

        public override object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string allowed = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + NumberFormatInfo.CurrentInfo.NegativeSign + ".,";
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && allowed.IndexOf(e.KeyChar) < 0;
            base.OnKeyPress(e);
        }
    }

    /// <summary>Editors with a drop-down list; the list opening and closing are the popup.</summary>
    public class PopupBaseEdit : ComboBox
    {
        private readonly RepositoryItemButtonEdit _properties;
        private readonly FocusColor _focusColor = new FocusColor();
        public event EventHandler EditValueChanged;

        public PopupBaseEdit()
        {
            _properties = CreateProperties();
            _properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        internal virtual RepositoryItemButtonEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public RepositoryItemButtonEdit Properties { get { return _properties; } }

        public bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        public virtual object EditValue { get { return SelectedItem ?? Text; } set { SelectedItem = value; } }

        protected virtual void ApplyProperties()
        {
            Enabled = !_properties.ReadOnly;
            DropDownStyle = _properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (_properties.Appearance.Font != null)
                Font = _properties.Appearance.Font;
        }

        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); OnPopupShown(); }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); OnPopupClosed(PopupCloseMode.Normal); }
        protected virtual void OnPopupShown() { }
        protected virtual void OnPopupClosed(PopupCloseMode closeMode) { }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnEnter(EventArgs e) { _focusColor.Enter(this, _properties); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { _focusColor.Leave(this); base.OnLeave(e); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItemButtonEdit CreateProperties() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (base.Items.Count != Properties.Items.Count)
            {
                base.Items.Clear();
                foreach (object item in Properties.Items)
                    base.Items.Add(item);
            }
        }
    }

    /// <summary>Drop-down list bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        internal override RepositoryItemButtonEdit CreateProperties() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public override object EditValue { get { return SelectedValue; } set { SelectedValue = value; } }

        public int ItemIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (DisplayMember != Properties.DisplayMember) DisplayMember = Properties.DisplayMember;
            if (ValueMember != Properties.ValueMember) ValueMember = Properties.ValueMember;
            if (DataSource != Properties.DataSource) DataSource = Properties.DataSource;
        }
    }

    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit _properties = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            _properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemDateEdit Properties { get { return _properties; } }

        public bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        public object EditValue { get { return Value; } set { Value = Convert.ToDateTime(value); } }

        private void ApplyProperties()
        {
            Enabled = !_properties.ReadOnly;
            MinDate = _properties.MinValue > MinimumDateTime ? _properties.MinValue : MinimumDateTime;
            MaxDate = _properties.MaxValue > MinimumDateTime ? _properties.MaxValue : MaximumDateTime;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            _properties.PropertiesChanged += (s, e) => { ThreeState = _properties.AllowGrayed; AutoCheck = !_properties.ReadOnly; };
        }

        public RepositoryItemCheckEdit Properties { get { return _properties; } }

        public bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        /// <summary>true, false, or null for the grayed state.</summary>
        public object EditValue
        {
            get { return CheckState == CheckState.Indeterminate ? null : (object)Checked; }
            set { CheckState = value == null ? CheckState.Indeterminate : (Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked); }
        }
    }

    /// <summary>A row of radio buttons built from Properties.Items; EditValue is the checked item's value.</summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup _properties = new RepositoryItemRadioGroup();
        private BorderStyles _borderStyle;

        public RadioGroup()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _properties.PropertiesChanged += (s, e) => BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get { return _properties; } }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public object EditValue
        {
            get
            {
                foreach (RadioButton button in Controls)
                    if (button.Checked) return ((RadioGroupItem)button.Tag).Value;
                return null;
            }
            set
            {
                foreach (RadioButton button in Controls)
                    button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
            }
        }

        private void BuildButtons()
        {
            object value = EditValue;
            Controls.Clear();
            int width = _properties.Items.Count == 0 ? 0 : ClientSize.Width / _properties.Items.Count;
            for (int i = 0; i < _properties.Items.Count; i++)
                Controls.Add(new RadioButton
                {
                    Text = _properties.Items[i].Description, Tag = _properties.Items[i], AutoCheck = !_properties.ReadOnly,
                    Bounds = new Rectangle(i * width + 2, 0, width - 2, ClientSize.Height)
                });
            EditValue = value;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            BuildButtons();
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
