using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// Box with the purpose of the JPK filing: the first filing or a correction.
	/// </summary>
	public class ctrlJpkCelZlozenia : XtraUserControl
	{
		public GroupControl boxJpkCel = new GroupControl { Text = "Cel złożenia", Dock = DockStyle.Top, Height = 56 };
		private readonly RadioGroup rgCel = new RadioGroup { Dock = DockStyle.Fill, BorderStyle = BorderStyles.NoBorder };

		public ctrlJpkCelZlozenia()
		{
			rgCel.Properties.Items.Add(new RadioGroupItem(true, "Złożenie po raz pierwszy"));
			rgCel.Properties.Items.Add(new RadioGroupItem(false, "Korekta"));
			rgCel.EditValue = true;
			boxJpkCel.Controls.Add(rgCel);
			Controls.Add(boxJpkCel);
		}

		public bool PierwszeZlozenie
		{
			get { return true.Equals(rgCel.EditValue); }
			set { rgCel.EditValue = value; }
		}
	}
}
