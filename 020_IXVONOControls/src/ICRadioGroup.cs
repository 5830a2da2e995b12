/*
 * Radio group with no border on a transparent background. Its ReadOnly also removes it from Tab
 * navigation, and its Items exposes the repository item list to the designer's collection editor.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using IXVONO;

namespace IXVONO.Controls
{
    public class ICRadioGroup : RadioGroup
    {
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
        #region -- ReadOnly --
        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Określa, czy wartość jest tylko do odczytu")]
        public new bool ReadOnly
        {
            // Reads and writes Properties.ReadOnly rather than the base control property; a
            // read-only group is skipped by Tab.
            get { return Properties.ReadOnly; }
            set 
            { 
                Properties.ReadOnly = value;
                TabStop = !value;
            }
        }
        #endregion

        #region -- Items --
        [Category("Data")]
        [Description("Kolekcja opisów i wartości dla poszczególnych radio występujących w grupie")]
        [Editor("System.Windows.Forms.Design.CollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Localizable(true)]
        public new RadioGroupItemCollection Items
        {
            // Returns the same collection as Properties.Items, so edits in the designer change the
            // radios directly.
            get { return Properties.Items; }
        }
        #endregion


        public ICRadioGroup() : base()
        {
            BackColor = Color.Transparent;
            BorderStyle = BorderStyles.NoBorder;
        }
    }
}
