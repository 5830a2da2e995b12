/*
 * Items that Tools.LineUpControls positions: the two alignments choose edges, and SetSize accepts
 * a DefaultControlSize.
 */
using IXVONO.Controls.Common;

namespace IXVONO.Controls.Interface
{
    public interface IPanelMenuItem
    {
        HorizontalAlignment PanelHorizontalAlignment { get; set; }
        VerticalAlignment PanelVerticalAlignment { get; set; }

        void SetSize(DefaultControlSize itemSize);
    }
}
