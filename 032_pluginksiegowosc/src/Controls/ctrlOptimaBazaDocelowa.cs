using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// Box with the name of the Optima database the file is meant for.
	/// </summary>
	public class ctrlOptimaBazaDocelowa : XtraUserControl
	{
		public GroupControl boxBaza = new GroupControl { Text = "Baza docelowa", Dock = DockStyle.Top, Height = 52 };
		private readonly TextEdit txtBaza = new TextEdit { Dock = DockStyle.Top };

		public ctrlOptimaBazaDocelowa()
		{
			boxBaza.Controls.Add(txtBaza);
			Controls.Add(boxBaza);
		}

		public string BazaDocelowa
		{
			get { return txtBaza.Text; }
			set { txtBaza.Text = value; }
		}
	}
}
