/*
 * Control designer that offers no designer action lists for its control.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace IXVONO.Controls.Design
{
    public class ICEmptyDesigner : ControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            get { return null; }
        }

    }
}
