/*
 * A WinForms user control holding a folder path in a button editor. Clicking the editor's button
 * opens a folder browser that starts at the current path. The Folder property reads and writes the
 * editor text directly.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace plugin_ksiegowosc.Controls
{
	public partial class ctrlParametrFolder : XtraUserControl
	{
		public ctrlParametrFolder()
		{
			InitializeComponent();
			if (ParentForm != null)
			{
				ParentForm.Shown += ParentForm_Shown;
			}
		}

		private void ParentForm_Shown(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(Folder))
			{
				txtPath.Text = Folder;
			}
		}

		public string Folder
		{
			get
			{
				return txtPath.Text;
			}
			set
			{
				txtPath.Text = value;
			}
		}

		
		private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			var dir = new FolderBrowserDialog();
			dir.SelectedPath = Folder;
			
			var res = dir.ShowDialog();
			// Cancel or close leaves the existing path unchanged.
			if (res != DialogResult.OK)
			{
				return;
			}
			txtPath.Text = dir.SelectedPath;
			
		}

	}
}
