using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IXVONO;

namespace IXVONO.Controls
{
    public class ICSplitContainer : SplitContainerControl 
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
    }
}
