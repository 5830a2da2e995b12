// Stand-in for DevExpress.XtraTab: XtraTabControl on TabControl and XtraTabPage on TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
    }

    public class XtraTabPage : TabPage
    {
        /// <summary>Kept as set; a hidden page counts as not shown.</summary>
        public bool PageVisible { get; set; } = true;

        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

        public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }
    }
}
