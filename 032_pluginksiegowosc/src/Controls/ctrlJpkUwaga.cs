using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// Box with a notice on the JPK export.
	/// </summary>
	public class ctrlJpkUwaga : XtraUserControl
	{
		public GroupControl boxUwaga = new GroupControl { Text = "Uwaga", Dock = DockStyle.Top, Height = 64 };

		public ctrlJpkUwaga()
		{
			boxUwaga.Controls.Add(new LabelControl
			{
				Text = "Przed eksportem uzupełnij dane w zakładce Ustawienia/Dane firmy/Dane do JPK.",
				AutoSize = false,
				Dock = DockStyle.Fill
			});
			Controls.Add(boxUwaga);
		}
	}
}
