/*
 * Gives the ICButton50 its design-time smart-tag panel. ICButton50Designer builds one
 * ICButton50ActionList on the first request for ActionLists and reuses it after that. The list
 * edits Text through the button's property descriptor and adds read-only lines for the button's
 * location and size, read at the moment the panel asks for its items.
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

namespace IXVONO.Controls.Design
{
    /// <summary>
    /// Action list of the ICButton50 designer.
    /// </summary>
    public class ICButton50ActionList : DesignerActionList
    {
        /// <summary>
        /// Null when the component passed to the constructor is not an ICButton50, yet the Text
        /// getter and GetSortedActionItems use it without a check.
        /// </summary>
        private ICButton50 _myButton50 = null;
        private DesignerActionService _designerActionSvc = null;

        public string Text
        {
            get { return _myButton50.Text; }
            // Writing through the PropertyDescriptor instead of the control's own property lets
            // the designer see the change, so it is recorded for undo and serialization.
            set { GetPropertyByName("Text").SetValue(_myButton50, value); }
        }

        public ICButton50ActionList(IComponent component)
            : base(component)
        {
            
            _myButton50 = component as ICButton50;
            _designerActionSvc = GetService(typeof(DesignerActionService)) as DesignerActionService;
        }

        /// <summary>
        /// Resolves the name through TypeDescriptor, which sees the same properties as the
        /// Properties window. An unknown name throws ArgumentException carrying that name.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(String propName)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_myButton50)[propName];
            if (null == prop)
                throw new ArgumentException("Matching 'ICButton50' property not found!", propName);
            else
                return prop;
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add(new DesignerActionHeaderItem("Appearance"));               // design-time
            items.Add(new DesignerActionHeaderItem("Misc"));                     // design-time

            items.Add(new DesignerActionHeaderItem("Information"));             // design-time
            items.Add(new DesignerActionPropertyItem("Text", "Text String", "Appearance", "Sets the display text."));
            items.Add(new DesignerActionPropertyItem("DefaultIcon", "Default Icon", "Misc", "Selects the default icon."));

            // Location and size are read on each call, so a button at {X=10,Y=20} shows the line
            // "Location: {X=10,Y=20}".
            StringBuilder locationString = new StringBuilder("Location: ");
            locationString.Append(_myButton50.Location);
            StringBuilder sizeString = new StringBuilder("Size: ");
            sizeString.Append(_myButton50.Size);
            items.Add(new DesignerActionTextItem(locationString.ToString(), "Information"));
            items.Add(new DesignerActionTextItem(sizeString.ToString(), "Information"));

            return items;
        }
    }


    public class ICButton50Designer : ControlDesigner
    {
        private DesignerActionListCollection _actionLists;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Created once and cached, so every later request returns the same list bound to
                // this designer's component.
                if (_actionLists == null)
                {
                    _actionLists = new DesignerActionListCollection();
                    _actionLists.Add(new ICButton50ActionList(this.Component));
                }
                return _actionLists;
            }
        }
    }
}
