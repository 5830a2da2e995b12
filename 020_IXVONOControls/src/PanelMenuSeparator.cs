/*
 * A DevExpress panel that acts as a spacer between panel menu items. It is visible in the designer
 * and hides itself once created at run time. Its size starts at 18×35, and SetSize switches it
 * between the two standard item sizes. The horizontal and vertical alignment values are only
 * stored and returned here.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.XtraEditors;
using IXVONO.Controls.Interface;
using IXVONO.Controls.Common;
using IXVONO.Data.Design;


namespace IXVONO.Controls
{
    /// <summary>
    /// Standardowa kontrolka separatora przycisków/elementów panelu menu.
    /// </summary>
    public class PanelMenuSeparator: PanelControl, IPanelMenuItem
    {

        #region fields & properties
        /// <summary>
        /// These defaults match the DefaultValue attributes below, so the designer does not
        /// serialize values that were never changed.
        /// </summary>
        private IXVONO.Controls.Common.HorizontalAlignment _panelHorizontalAlignment = IXVONO.Controls.Common.HorizontalAlignment.Left;
        private VerticalAlignment _panelVerticalAlignment = VerticalAlignment.Top;


        #region About...

        [Category("About...")
        , Description("Copyright.")
        , Editor(typeof(IXVONO.Data.Design.About), typeof(UITypeEditor))
        , ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        #endregion

        #region Extended behavior


        [Category("Extended behavior")
        , Description("Wyrównywanie kontrolki na panelu.")
        , DefaultValue(IXVONO.Controls.Common.HorizontalAlignment.Left)]
        public IXVONO.Controls.Common.HorizontalAlignment PanelHorizontalAlignment
        {
            get
            {
                return _panelHorizontalAlignment;
            }

            set
            {
                _panelHorizontalAlignment = value;
            }
        }

        [Category("Extended behavior")
        , Description("Wyrównywanie kontrolki na panelu.")
        , DefaultValue(VerticalAlignment.Top)]
        public VerticalAlignment PanelVerticalAlignment
        {
            get
            {
                return _panelVerticalAlignment;
            }

            set
            {
                _panelVerticalAlignment = value;
            }
        }
        #endregion

        #endregion




        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PanelMenuSeparator()
        {
            // Set before InitializeComponent so that a new separator already matches the Size35
            // case of SetSize.
            this.Size = new Size(18, 35);
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            // Hiding happens only outside the designer, so the separator stays visible and
            // editable on the design surface but is not shown at run time.
            base.OnCreateControl();

            // kontrolka widoczna wyłącznie w trybie projektowania
            if (!this.DesignMode)
                this.Visible = false;

        }

        #region methods

        /// <summary>
        /// Ustawienie rozmiaru kontrolki - zgodne z wielkością uchwytów.
        /// </summary>
        /// <param name="itemSize">wielkość oczekiwanych separatorów - odpowiodnank do wielkości standardowych przycisków.</param>
        public virtual void SetSize(DefaultControlSize itemSize)
        {
            // Only Size35 and Size50 are handled, and any other value, such as NoChanges, leaves
            // the size as it is. The width is about half the height: 18 for 35 and 25 for 50.
            switch (itemSize)
            {
                case DefaultControlSize.Size35:
                    this.Size = new Size(18, 35);
                    break;
                case DefaultControlSize.Size50:
                    this.Size = new Size(25, 50);
                    break;
            }
        }


        #endregion

        #region designer_generated_code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, before the base panel
            // releases its own resources.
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
