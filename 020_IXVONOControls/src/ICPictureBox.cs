/*
 * Picture editor usable as a panel item. SetSize turns it into a square of 35 or 50 pixels, and it
 * stores alignment values that start as Left and Top. With UseTransparency on and an image set, it
 * paints the image itself and treats the color of the image's top-left pixel as transparent.
 */
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraEditors;

using IXVONO;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    public class ICPictureBox : PictureEdit, IPanelMenuItem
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


        #region -- UseTransparency --
        [Category("Extended behavior")]
        [DefaultValue(false)]
        [Description("Użycie lewego górnego pixela obrazka, jako koloru przezroczystego. UWAGA! Używanie przezroczystości psuje skalowanie i " +
            "pozycjonowanie obrazów! Jeśli zajdzie potrzeba używania przezroczystości wraz ze skalowaniem - trzeba będzie odpowiednio " +
            "przerobić 'OnPaint'.")]
        public bool UseTransparency
        {
            get { return _useTransparency; }
            set { _useTransparency = value; }
        }
        /// <summary>
        /// Off by default, so the editor paints through the base class.
        /// </summary>
        private bool _useTransparency = false;
        #endregion

        #region -- PanelHorizontalAlignment --
        [Category("Extended behavior - panel alignment")]
        [DefaultValue(HorizontalAlignment.Left)]
        [Description("Wyrównywanie kontrolki na panelu.")]
        public HorizontalAlignment PanelHorizontalAlignment
        {
            get { return _panelHorizontalAlignment; }
            set { _panelHorizontalAlignment = value; }
        }
        /// <summary>
        /// Starts as Left, matching its DefaultValue attribute.
        /// </summary>
        private HorizontalAlignment _panelHorizontalAlignment = HorizontalAlignment.Left;
        #endregion

        #region -- PanelVerticalAlignment --
        [Category("Extended behavior - panel alignment")]
        [DefaultValue(VerticalAlignment.Top)]
        [Description("Wyrównywanie kontrolki na panelu.")]
        public VerticalAlignment PanelVerticalAlignment
        {
            get { return _panelVerticalAlignment; }
            set { _panelVerticalAlignment = value; }
        }
        /// <summary>
        /// Starts as Top, matching its DefaultValue attribute.
        /// </summary>
        private VerticalAlignment _panelVerticalAlignment = VerticalAlignment.Top;
        #endregion

        /// <summary>
        /// Created by InitializeComponent and disposed with the control when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // Without transparency, or without an image, base painting runs unchanged.
            if(UseTransparency == false || Image == null)
            {
                base.OnPaint(pe);
                return;
            }

            // Wymaga przerobienia, aby używać przezroczystości przy skalowaniu
            using(Bitmap bitmap = new Bitmap(Image))
            {
                // The pixel at (0,0) decides the transparent color. For example, a white top-left
                // corner makes every white pixel of the copied bitmap transparent, while Image
                // itself is not modified.
                Color transparentColor = bitmap.GetPixel(0, 0);
                bitmap.MakeTransparent(transparentColor);
                // The copy is drawn at its own size at the control's top-left corner and base
                // painting is skipped, so sizing and positioning settings have no effect on this
                // path.
                pe.Graphics.DrawImage(bitmap, 0, 0);
            }
        }

        /// <summary>
        /// Makes the picture a square of 35 or 50 pixels; any other value leaves the size as it is.
        /// </summary>
        public virtual void SetSize(DefaultControlSize itemSize)
        {
            switch(itemSize)
            {
                case DefaultControlSize.Size35:
                    Size = new System.Drawing.Size(35, 35);
                    break;
                case DefaultControlSize.Size50:
                    Size = new System.Drawing.Size(50, 50);
                    break;
                default: break;
            }
        }
    }
}
