/*
 * Tab control that exposes TabCount, the number of tab pages, hidden from the property grid.
 */
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Windows.Forms;

using IXVONO;
using IXVONO.Data.Design;

namespace IXVONO.Controls
{
    public class ICTabControlX : XtraTabControl
    {
        [Browsable(false)]
        public int TabCount
        {
            get { return TabPages.Count; }
        }
    }
}
