using System.ComponentModel;
using System.Drawing;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    /// <summary>
    /// Przycisk panelu menu (podstawa ICButton50).
    /// </summary>
    [DefaultEvent("Click"), DefaultProperty("Text")]
    public class ICButton : DevExpress.XtraEditors.SimpleButton, IPanelMenuItem
    {
        [Category("About..."),
        Description("Copyright."),
        Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor)),
        ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        HorizontalAlignment _panelHorizontalAlignment = HorizontalAlignment.Left;

        [Category("Extended behavior"),
        DefaultValue(HorizontalAlignment.Left),
        Description("Wyrównywanie kontrolki na panelu.")]
        public HorizontalAlignment PanelHorizontalAlignment
        {
            get { return _panelHorizontalAlignment; }
            set { _panelHorizontalAlignment = value; }
        }

        VerticalAlignment _panelVerticalAlignment = VerticalAlignment.Top;

        [Category("Extended behavior"),
        DefaultValue(VerticalAlignment.Top),
        Description("Wyrównywanie kontrolki na panelu.")]
        public VerticalAlignment PanelVerticalAlignment
        {
            get { return _panelVerticalAlignment; }
            set { _panelVerticalAlignment = value; }
        }

        /// <summary>
        /// Size35 and Size50 set the height; the width is kept.
        /// </summary>
        public virtual void SetSize(DefaultControlSize itemSize)
        {
            switch (itemSize)
            {
                case DefaultControlSize.Size35:
                    this.Size = new Size(this.Width, 35);
                    break;
                case DefaultControlSize.Size50:
                    this.Size = new Size(this.Width, 50);
                    break;
            }
        }
    }
}
