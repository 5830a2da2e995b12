// Stand-in for DevExpress.Utils and DevExpress.Utils.Menu: display formats, appearances and the popup
// menu of the DevExpress controls, kept as plain objects that the Windows Forms based editors read.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        internal string Format(object value)
        {
            IFormattable formattable = value as IFormattable;
            return formattable != null && FormatString != string.Empty ? formattable.ToString(FormatString, null) : Convert.ToString(value);
        }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public partial class AppearanceObject
    {
        private Color _backColor;
        private Font _font;
        internal event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; } = string.Empty;
        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXPopupMenu
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        /// <summary>Shows the items as a context menu; choosing one raises its Click.</summary>
        internal void ShowPopup(Control control, Point position)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                DXMenuItem menuItem = item;
                strip.Items.Add(menuItem.Caption, null, (s, e) => menuItem.OnClick());
            }
            strip.Show(control, position);
        }
    }
}
