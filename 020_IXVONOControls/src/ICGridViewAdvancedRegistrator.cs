/*
 * Registers the ICGridViewAdvanced view type with the grid, which asks this registrator for the
 * view, its view info and its handler, each built from the classes in this namespace.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    public class ICGridViewAdvancedRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return "ICGridViewAdvanced"; }
        }

        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            // The as-cast yields null when the grid is not an ICGridControlAdvanced, and the view
            // constructor then leaves its owner grid unset.
            return new ICGridViewAdvanced(grid as ICGridControlAdvanced);
        }
        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new ICGridViewAdvancedInfo(view as ICGridViewAdvanced);
        }
        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new ICGridViewAdvancedHandler(view as ICGridViewAdvanced);
        }
    }
}
