/*
 * Gives the panel menu designer a smart-tag action list, built on first request for the designed
 * component and reused afterwards.
 */
using IXVONO.Controls.Design;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace IXVONO.Controls.Design
{
    public class ICPanelMenuDesigner : ControlDesigner
    {
        private DesignerActionListCollection _actionLists;
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Created only once, so repeated queries return the same collection.
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.Add(new ICPanelMenuActionList(this.Component));
                }
                return _actionLists;
            }
        }
    }
}
