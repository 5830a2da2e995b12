using System.Windows.Forms;

namespace plugin_ksiegowosc.Forms
{
	/// <summary>
	/// List of the schema errors found in a JPK file.
	/// </summary>
	public class JpkErrors : Form
	{
		private readonly DataGridView gridErrors = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

		public JpkErrors()
		{
			Text = "Błędy w pliku JPK";
			Width = 640;
			Height = 400;
			Controls.Add(gridErrors);
		}

		public object DataSource
		{
			get { return gridErrors.DataSource; }
			set { gridErrors.DataSource = value; }
		}
	}
}
