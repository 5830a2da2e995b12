// Stand-in for the DevExpress.XtraEditors labels, panels and buttons, on the matching Windows Forms
// controls: LabelControl on Label, PanelControl on Panel, SplitContainerControl on SplitContainer,
// ZoomTrackBarControl on TrackBar, SimpleButton on Button, CheckButton on a button-like CheckBox and
// DropDownButton on Button with an arrow part that opens its DXPopupMenu.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft, MiddleCenter }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            ForeColor = SystemColors.ControlText;   // its own colour, not the parent's
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }

    public class SplitContainerControl : SplitContainer
    {
    }

    public class ZoomTrackBarControl : TrackBar
    {
    }

    public class SimpleButton : Button
    {
        private ImageLocation _imageLocation;

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
    }

    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>A click on the button raises Click; a click on its arrow part opens DropDownControl.</summary>
    public class DropDownButton : Button
    {
        private readonly Button _arrow = new Button { Text = "▼", Dock = DockStyle.Right, Width = 16, TabStop = false };

        public DropDownButton()
        {
            Controls.Add(_arrow);
            _arrow.Click += (s, e) => (DropDownControl as DXPopupMenu)?.ShowPopup(this, new Point(0, Height));
        }

        public object DropDownControl { get; set; }
    }
}
