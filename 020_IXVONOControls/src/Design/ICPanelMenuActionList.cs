/*
 * Supplies the ICPanel smart-tag panel at design time. The constructor captures the panel.
 * GetSortedActionItems then lays out two alignment commands under Appearance, a PanelSize editor
 * under Extended behavior, and location and size text read when the panel is shown. Property
 * writes go through the panel's property descriptors, and the left line-up command hands the panel
 * to the shared LineUpControls helper.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Reflection;
using IXVONO.Controls.Common;

namespace IXVONO.Controls.Design
{
    /// <summary>
    /// Action list of the panel menu designer.
    /// </summary>
    public class ICPanelMenuActionList : DesignerActionList
    {
        /// <summary>
        /// Null when the component is not an ICPanel, yet PanelSize and GetSortedActionItems use it
        /// without a check.
        /// </summary>
        private ICPanel _myPanelMenu = null;
        private DesignerActionService _designerActionSvc = null;

        /// <summary>
        /// Standardowa, typowa definicja właściwości dla edytora "action list".
        /// </summary>
        [DefaultValue(DefaultControlSize.NoChanges)]
        public DefaultControlSize PanelSize
        {
            get { return _myPanelMenu.PanelSize; }
            // Routing the write through the PropertyDescriptor instead of assigning PanelSize
            // directly lets the designer record the change for undo and serialization.
            set { GetPropertyByName("PanelSize").SetValue(_myPanelMenu, value); }
        }


        public ICPanelMenuActionList(IComponent component)
            : base(component)
        {
            _myPanelMenu = component as ICPanel;
            _designerActionSvc = GetService(typeof(DesignerActionService)) as DesignerActionService;
        }

        /// <summary>
        /// Looks the property up by name through TypeDescriptor. A missing name throws
        /// ArgumentException that names it.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_myPanelMenu)[propName];
            if (null == prop)
                throw new ArgumentException("Matching 'ICPanelMenu' property not found!", propName);
            else
                return prop;
        }

        /// <summary>
        /// Type.GetMethod with Type.EmptyTypes matches only a public method taking no parameters.
        /// Any other case throws ArgumentException naming the method.
        /// </summary>
        private MethodInfo GetMethodByName(String methodName)
        {
            Type test = _myPanelMenu.GetType();
            MethodInfo methodInfo = test.GetMethod(methodName, Type.EmptyTypes);
            if (null == methodInfo)
                throw new ArgumentException("Matching 'ICPanelMenu' method not found!", methodName);
            else
                return methodInfo;
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add(new DesignerActionHeaderItem("Appearance"));               // design-time
            // The member name must match a method on this action list, because the designer
            // invokes it by reflection when the entry is clicked. The final false keeps the entry
            // out of the designer verbs.
            items.Add(new DesignerActionMethodItem(this, 
                                                   "LineUp", 
                                                   "Line up left", 
                                                   "Appearance", 
                                                   "Line up left.", 
                                                   false)
            );               // design-time
            items.Add(new DesignerActionMethodItem(this,
                                                   "LineUpTop",
                                                   "Line up top",
                                                   "Appearance",
                                                   "Line up top.",
                                                   false)
            );               // design-time

            items.Add(new DesignerActionHeaderItem("Extended behavior"));              // design-time
            // The member name refers to this list's PanelSize property, so edits in the panel pass
            // through its descriptor-based setter.
            items.Add(new DesignerActionPropertyItem("PanelSize", 
                                                     "Panel size", 
                                                     "Extended behavior",
                                                     "Default panel size."));

            items.Add(new DesignerActionHeaderItem("Information"));             // design-time

            StringBuilder locationString = new StringBuilder("Location: ");
            locationString.Append(_myPanelMenu.Location);
            StringBuilder sizeString = new StringBuilder("Size: ");
            sizeString.Append(_myPanelMenu.Size);
            items.Add(new DesignerActionTextItem(locationString.ToString(), "Information"));
            items.Add(new DesignerActionTextItem(sizeString.ToString(), "Information"));

            return items;
        }

        private void LineUp()
        {
            // Leaves all the arranging to the shared helper, passing the panel with the fixed
            // values 2 and 2.
            Controls.Common.Tools.LineUpControls(_myPanelMenu, 2, 2);
        }
    }

}
