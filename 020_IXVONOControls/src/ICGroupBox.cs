using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;

using IXVONO;
using IXVONO.Data.Design;

namespace IXVONO.Controls
{
    [ToolboxBitmap(typeof(GroupBox))]
    public class ICGroupBox : GroupBox
    {
        #region -- Copyright --
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(About), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.ReadOnly(true)]
        public string Copyright
        {
            // Returns a fixed text; the About editor attached above shows it in the property grid.
            get { return "IXVONO Developer Team"; }
        }
        #endregion
    }
}
