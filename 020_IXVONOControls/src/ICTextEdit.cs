/*
 * Wraps the DevExpress TextEdit with designer-visible shortcuts to its Properties settings, plus a
 * focus colour that is switched off while the editor is read-only. ActiveColor and ReadOnly share
 * _backColor: ActiveColor records the chosen colour, and ReadOnly stashes and restores it. When an
 * external editor is set, Return replaces the text with that editor's result, and other keys reach
 * the base handler with the text put back afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing.Design;

namespace IXVONO.Controls
{
    [DefaultProperty("Text")]
    public class ICTextEdit : TextEdit
    {
        #region members

        /// <summary>
        /// Holds the focus colour so that turning ReadOnly off can restore it after read-only mode
        /// cleared AppearanceFocused.BackColor.
        /// </summary>
        private Color _backColor;
        private IXVONO.Interfaces.IExternalEditor _externalEditor;

        #endregion

        #region properties

        [Category("About..."),
        Description("Copyright."),
        Editor(typeof(IXVONO.Data.Design.About), typeof(UITypeEditor)),
        ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        [Category("Appearance"),
        Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>."),
        Browsable(true)]
        public Color ActiveColor
        {
            get
            {
                return Properties.AppearanceFocused.BackColor;
            }

            set
            {
                // Also kept in _backColor, so that switching ReadOnly off later brings this colour
                // back.
                _backColor = value;
                Properties.AppearanceFocused.BackColor = value;
            }
        }


        [Category("Behavior"),
        Description("Określa, czy wartość jest tylko do odczytu"),
        DefaultValue(false),
        Browsable(true)]
        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // A read-only editor drops out of the tab order and loses its focus highlight. For
                // example, with ActiveColor set to Yellow, ReadOnly true gives Color.Empty and
                // ReadOnly false gives Yellow again.
                TabStop = !value;

                if (value)
                {
                    _backColor = Properties.AppearanceFocused.BackColor;
                    Properties.AppearanceFocused.BackColor = Color.Empty;
                }
                else
                    Properties.AppearanceFocused.BackColor = _backColor;
            }
        }


        [Category("Behavior"),
        Description("Maksymalna długość tekstu"),
        DefaultValue(0),
        Browsable(true)]
        public int MaxLength
        {
            get { return Properties.MaxLength; }
            set { Properties.MaxLength = value; }
        }


        [Category("Behavior"),
        Description("Sposób konwersji naciśniętego klawisza"),
        DefaultValue(System.Windows.Forms.CharacterCasing.Normal)]
        public CharacterCasing CharacterCasing
        {
            get { return Properties.CharacterCasing; }
            set { Properties.CharacterCasing = value; }
        }


        [Category("Extended appearance"),
        Browsable(true)]
        public IXVONO.Interfaces.IExternalEditor ExternalEditor
        {
            get { return this._externalEditor; }
            set { this._externalEditor = value;  }
        }


        public int IntegerValue
        {
            // Convert.ToInt32 throws FormatException for empty or non-numeric text and
            // OverflowException for values outside the Int32 range.
            get { return Convert.ToInt32(Text); }
        }


        #endregion


        #region constructors

        public ICTextEdit() { }

        #endregion


        #region custom_methods

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Without an external editor, control falls straight through to the base handler at
            // the end.
            if(ExternalEditor != null)
                if (e.KeyData == Keys.Return)
                {
                    // Return passes the current text to the external editor and shows the string
                    // form of its result. The key then still reaches the base handler below.
                    this.Text = ExternalEditor.EditValue(this.Text).ToString();
                }
                else
                {
                    // The text is saved before the base handler and put back after it, so that
                    // handler cannot leave it changed. The early return keeps the base handler
                    // from running a second time.
                    string currentText = this.Text; 
                        base.OnKeyDown(e);
                    this.Text = currentText;
                    return;
                }

            // Runs for every key except the non-Return keys already passed to the base handler
            // above.
            base.OnKeyDown(e);
        }

        #endregion
    }
}
