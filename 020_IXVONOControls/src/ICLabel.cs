/*
 * Label that can sit on an ICPanel as an IPanelMenuItem. It stores the horizontal and vertical
 * alignment values that the IPanelMenuItem contract exposes, and it ignores the size that a panel
 * pushes to its items. It also owns a component container, which the constructor creates and
 * Dispose releases.
 */
using System.ComponentModel;

using DevExpress.XtraEditors;

using IXVONO;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    [DefaultProperty("Text")]
    public class ICLabel : LabelControl, IPanelMenuItem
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


        #region -- PanelHorizontalAlignment --
        [Category("Extended behavior")]
        [DefaultValue(HorizontalAlignment.None)]
        [Description("Poziome wyrównywanie kontrolki na panelu.")]
        public HorizontalAlignment PanelHorizontalAlignment
        {
            get { return _panelHorizontalAlignment; }
            set { _panelHorizontalAlignment = value; }
        }
        #endregion

        #region -- PanelVerticalAlignment --
        [Category("Extended behavior")]
        [DefaultValue(VerticalAlignment.None)]
        [Description("Pionowe wyrównywanie kontrolki na panelu.")]
        public VerticalAlignment PanelVerticalAlignment
        {
            get { return _panelVerticalAlignment; }
            set { _panelVerticalAlignment = value; }
        }
        #endregion


        /// <summary>
        /// Container created by InitializeComponent; it is disposed together with the label only
        /// when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// Both alignments start as None, which matches their DefaultValue attributes, so the
        /// designer does not serialize them until they are changed.
        /// </summary>
        private HorizontalAlignment _panelHorizontalAlignment = HorizontalAlignment.None;
        private VerticalAlignment _panelVerticalAlignment = VerticalAlignment.None;
        #endregion
        public ICLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so when a panel propagates Size35 or Size50 to its items, labels keep their
        /// current size.
        /// </summary>
        public virtual void SetSize(DefaultControlSize itemSize)
        {
        }
    }
}
