/*
 * Panel that arranges its child controls and controls their size. PanelSize fixes the panel height
 * and is pushed to every child that implements IPanelMenuItem, after which
 * Common.Tools.LineUpControls positions the children. Every resize applies the height again,
 * propagates the size and lines up the children again, so they follow any change of the panel.
 * Panels are themselves IPanelMenuItem, so SetSize recurses down nested panels. The alignment
 * properties are only stored; nothing in this class reads them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IXVONO;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;
using HorizontalAlignment = IXVONO.Controls.Common.HorizontalAlignment;

namespace IXVONO.Controls
{
    public class ICPanel : PanelControl, IPanelMenuItem
    {
        /// <summary>
        /// Created by InitializeComponent and disposed with the panel when disposing is true.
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
        #endregion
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


        #region -- LineUp --
        [Browsable(true)]
        [Category("Extended behavior")]
        [DefaultValue(DefaultControlSize.NoChanges)]
        [Description("Wybierz cokolwiek, aby 'poukładać' kontrolki na panelu. Nie mam pomysłu jak zrobić to bardziej elegancko :-/")]
        public bool LineUp
        {
            // Always reports true, and the setter ignores the assigned value.
            get { return true; }
            set
            {
                // Any assignment in the property grid lines up the children, using the same
                // arguments as OnResize.
                Common.Tools.LineUpControls(this, 2, 2);
            }
        }
        #endregion

        #region -- PanelSize --
        [Category("Extended behavior")]
        [DefaultValue(DefaultControlSize.NoChanges)]
        [Description("Sterowanie rozmiarem kontrolek układanych na panelu, oraz jego wysokością.")]
        public DefaultControlSize PanelSize
        {
            get { return _panelSize; }
            set
            {
                // Acts only on a real change. When the new height differs, the Size assignment
                // fires OnResize, which pushes PanelSize to the child items and lines them up
                // again.
                if(_panelSize != value)
                {
                    _panelSize = value;
                    Size = new System.Drawing.Size(Width, CurrentHeight());
                }
            }
        }
        /// <summary>
        /// NoChanges keeps the designer-set height and leaves child sizes alone.
        /// </summary>
        private DefaultControlSize _panelSize = DefaultControlSize.NoChanges;
        #endregion

        #region -- PanelHorizontalAlignment --
        [Category("Extended behavior - panel on panel alignment")]
        [DefaultValue(HorizontalAlignment.None)]
        [Description("Wyrównywanie kontrolki położonej na innym panelu.")]
        public HorizontalAlignment PanelHorizontalAlignment
        {
            get { return _panelHorizontalAlignment; }
            set { _panelHorizontalAlignment = value; }
        }
        private HorizontalAlignment _panelHorizontalAlignment;
        #endregion

        #region -- PanelVerticalAlignment --
        [Category("Extended behavior - panel on panel alignment")]
        [DefaultValue(VerticalAlignment.None)]
        [Description("Wyrównywanie kontrolki położonej na innym panelu.")]
        public VerticalAlignment PanelVerticalAlignment
        {
            get { return _panelVerticalAlignment; }
            set { _panelVerticalAlignment = value; }
        }
        private VerticalAlignment _panelVerticalAlignment;
        #endregion


        /// <summary>
        /// Panel height for the current PanelSize: Size35 gives 39 and Size50 gives 54, each 4
        /// pixels taller than the 35 or 50 that child items receive. NoChanges returns the present
        /// Height.
        /// </summary>
        private int CurrentHeight()
        {
            switch(PanelSize)
            {
                case DefaultControlSize.Size35:
                    return 39;
                case DefaultControlSize.Size50:
                    return 54;
                default:
                    return Height;
            }
        }
        protected override void OnResize(EventArgs e)
        {
            // The height is forced first. A different height raises a nested resize, while an
            // equal one changes nothing, so the recursion ends after one level.
            Size = new System.Drawing.Size(Width, CurrentHeight());
            
            base.OnResize(e);

            // With NoChanges the children keep their size and are only repositioned.
            if(PanelSize != DefaultControlSize.NoChanges)
            {
                foreach(Control ctrl in Controls)
                    if(ctrl is IPanelMenuItem)
                        (ctrl as IPanelMenuItem).SetSize(PanelSize);
            }

            Common.Tools.LineUpControls(this, 2, 2);
        }
        /// <summary>
        /// Used when this panel is an item of another panel, and sets its height to exactly 35 or
        /// 50. OnResize then applies this panel's own PanelSize height again. For example, with its
        /// own PanelSize at Size35 it ends at 39, so the 35 or 50 holds only while its PanelSize is
        /// NoChanges.
        /// </summary>
        public virtual void SetSize(DefaultControlSize itemSize)
        {
            switch(itemSize)
            {
                case DefaultControlSize.Size35:
                    Size = new System.Drawing.Size(Size.Width, 35);
                    break;
                case DefaultControlSize.Size50:
                    Size = new System.Drawing.Size(Size.Width, 50);
                    break;
                default: break;
            }

            // Children receive the size even when it is NoChanges, which every SetSize shown here
            // ignores.
            foreach(Control ctrl in Controls)
                if(ctrl is IPanelMenuItem)
                    (ctrl as IPanelMenuItem).SetSize(itemSize);
        }

    }
}
