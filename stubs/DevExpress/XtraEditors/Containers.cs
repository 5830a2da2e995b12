// Stand-in for DevExpress.XtraEditors.XtraUserControl, GroupControl and ButtonEdit on the matching
// Windows Forms controls: a user control, a captioned group box, and a text box with buttons at its
// right edge whose clicks the editor's Properties.ButtonClick reports.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.Changed += (s, e) => PokazPrzyciski();
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        private void PokazPrzyciski()
        {
            Controls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                var b = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, Enabled = button.Enabled, Cursor = Cursors.Default };
                b.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
                Controls.Add(b);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }
}
