/*
 * Memo editor that highlights itself with ActiveColor while it has focus. When it is read-only it
 * drops that highlight and its tab stop. On Return it can pass its text through an attached
 * IExternalEditor and take back the result. ActiveColor and ReadOnly share _backColor so that the
 * highlight can be restored later.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using IXVONO;
using IXVONO.Data.Design;
using IXVONO.Interfaces;

namespace IXVONO.Controls
{
    [DefaultProperty("Text")]
    public class ICMemoEdit : MemoEdit
    {
        /// <summary>
        /// Last focus color, kept so that switching ReadOnly off can put back the highlight that
        /// read-only mode blanked.
        /// </summary>
        private Color _backColor;
        private IExternalEditor _externalEditor = null;


        #region -- Copyright --
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }
        #endregion


        #region -- ActiveColor --
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>.")]
        public Color ActiveColor
        {
            get { return Properties.AppearanceFocused.BackColor; }
            // The color is stored as well as applied, so a later ReadOnly = false restores this
            // value.
            set { _backColor = value;  Properties.AppearanceFocused.BackColor = value; }
        }
        #endregion

        #region -- ReadOnly --
        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Określa, czy wartość jest tylko do odczytu")]
        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set 
            { 
                base.ReadOnly = value;
                // Read-only editors are skipped by Tab navigation, and turning ReadOnly off makes
                // them reachable again.
                TabStop = !value;
                if(value)
                {
                    // The current focus color is saved before it is cleared to Color.Empty, so a
                    // focused read-only editor shows no highlight.
                    _backColor = Properties.AppearanceFocused.BackColor;
                    Properties.AppearanceFocused.BackColor = Color.Empty;
                }
                else
                    Properties.AppearanceFocused.BackColor = _backColor;
            }
        }
        #endregion

        #region -- ExternalEditor --
        [Browsable(true)]
        [Category("Appearance")]
        public IExternalEditor ExternalEditor
        {
            get { return _externalEditor; }
            set { _externalEditor = value; }
        }
        #endregion


        public ICMemoEdit()
        {
        }



        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the Return key triggers the external editor. The edited text replaces Text
            // before the base handler sees the key.
            if(ExternalEditor != null && e.KeyData == Keys.Return)
                Text = ExternalEditor.EditValue(Text).ToString();
            base.OnKeyDown(e);
        }
    }
}
