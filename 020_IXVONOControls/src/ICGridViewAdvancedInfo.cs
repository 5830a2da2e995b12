/*
 * View-info object that ICGridViewAdvancedRegistrator creates for ICGridViewAdvanced; it passes
 * the view to GridViewInfo and adds nothing.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    public class ICGridViewAdvancedInfo : GridViewInfo
    {
        public ICGridViewAdvancedInfo(GridView gridView)
              : base(gridView)
        {
        }
    }
}
