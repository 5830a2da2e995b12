// Stand-in for the host ERP program's company data editor: a plain dialog that shows the company record
// it is given in a property grid, where it can be changed.
using System.Windows.Forms;

namespace TeldaNix
{
    public class frmFIREditor : Form
    {
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill };

        public frmFIREditor()
        {
            Text = "Dane firmy";
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_grid);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public object DataSource { get { return _grid.SelectedObject; } set { _grid.SelectedObject = value; } }
    }
}
