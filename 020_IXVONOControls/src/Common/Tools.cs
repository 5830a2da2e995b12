/*
 * Arranges IPanelMenuItem children of a container along its edges and derives size-specific icon
 * names. LineUpControls first has ReadControlsPositions sort left- and right-aligned items by
 * their current X. It then packs left items rightward from the left margin and right items
 * leftward from the right edge, so each side keeps its relative order. A final pass snaps Top and
 * Bottom items to the vertical margins, and items set to None on an axis keep that coordinate.
 */
using IXVONO.Controls.Interface;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVONO.Controls.Common
{
    public enum VerticalAlignment
    {
        None,
        Top,
        Bottom
    }

    public enum HorizontalAlignment
    {
        None,
        Left,
        Right
    }
}

namespace IXVONO.Controls.Common
{
    public enum DefaultControlSize
    {
        NoChanges = 0,

        Size35 = 1,

        Size50 = 2,
    }

    public enum DefaultIconSize
    {
        Size32 = 0,

        Size48 = 1
    }
}

namespace IXVONO.Controls.Common
{
    public static class Tools
    {
        /// <summary>
        /// Fills both lists from scratch, so they hold only the current children. An item whose X
        /// equals one already stored on its side is skipped, so LineUpControls does not move it
        /// horizontally.
        /// </summary>
        private static void ReadControlsPositions(Control.ControlCollection controls, SortedList<int, Control> itemsLeftAlignment, SortedList<int, Control> itemsRightAlignment)
        {
            itemsLeftAlignment.Clear();
            itemsRightAlignment.Clear();
            foreach (Control control in controls)
                if (control is IPanelMenuItem)
                {
                    if ((control as IPanelMenuItem).PanelHorizontalAlignment == HorizontalAlignment.Left)
                        if (!(itemsLeftAlignment.ContainsKey(control.Location.X)))
                            itemsLeftAlignment.Add(control.Location.X, control); //normal adding

                    if ((control as IPanelMenuItem).PanelHorizontalAlignment == HorizontalAlignment.Right)
                        if (!(itemsRightAlignment.ContainsKey(-1 * control.Location.X)))
                            itemsRightAlignment.Add(-1 * control.Location.X, control); //when added with key = control.Location.X, the sorting is wrong - reverse order
                }
        }

        public static void LineUpControls(Control container, int horizontalMargin, int verticalMargin)
        {
            SortedList<int, Control> layerLeftControls = new SortedList<int, Control>();
            SortedList<int, Control> layerRightControls = new SortedList<int, Control>();

            ReadControlsPositions(container.Controls, layerLeftControls, layerRightControls);

            // Running left edge: with margin 5 and widths 40 and 60, the items land at X 5 and 50.
            int xName = horizontalMargin;
            foreach (KeyValuePair<int, Control> item in layerLeftControls)
            {
                item.Value.Location = new Point(xName, item.Value.Location.Y);
                xName = xName + item.Value.Size.Width + horizontalMargin;
            }

            //points for controls align Right
            xName = container.Width - horizontalMargin;
            foreach (KeyValuePair<int, Control> item in layerRightControls)
            {
                xName = xName - item.Value.Size.Width - horizontalMargin;
                item.Value.Location = new Point(xName, item.Value.Location.Y);
            }

            //points for controls align Top and Bottom
            foreach (Control control in container.Controls)
                if (control is IPanelMenuItem)
                {
                    if ((control as IPanelMenuItem).PanelVerticalAlignment == VerticalAlignment.Top)
                        control.Location = new Point(control.Location.X, verticalMargin);
                    // For Bottom, Y is the container height minus the control height minus the
                    // margin, e.g. 100 - 30 - 4 = 66.
                    if ((control as IPanelMenuItem).PanelVerticalAlignment == VerticalAlignment.Bottom)
                        control.Location = new Point(control.Location.X, container.Height - control.Height - verticalMargin);
                }
        }

        /// <summary>
        /// Size50 appends _48 and Size35 appends _32, so "save" becomes "save_48"; NoChanges
        /// returns an empty string rather than the bare name.
        /// </summary>
        public static string IconNameWithSize(string iconName, DefaultControlSize currentSize)
        {
            if (currentSize == DefaultControlSize.Size50)
                return iconName + "_48";
            else
                if (currentSize == DefaultControlSize.Size35)
                return iconName + "_32";
            else
                return string.Empty;
        }
    }
}
