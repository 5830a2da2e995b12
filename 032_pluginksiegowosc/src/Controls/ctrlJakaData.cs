using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// Box choosing the date bills are picked by: the column name DATARAC (issue date) or
	/// DATAREAL (completion date).
	/// </summary>
	public class ctrlJakaData : XtraUserControl
	{
		public GroupControl boxJakaData = new GroupControl { Text = "Rachunki według daty", Dock = DockStyle.Top, Height = 56 };
		private readonly RadioGroup rgData = new RadioGroup { Dock = DockStyle.Fill, BorderStyle = BorderStyles.NoBorder };

		public ctrlJakaData()
		{
			rgData.Properties.Items.Add(new RadioGroupItem("DATARAC", "Data wystawienia"));
			rgData.Properties.Items.Add(new RadioGroupItem("DATAREAL", "Data realizacji"));
			rgData.EditValue = "DATARAC";
			boxJakaData.Controls.Add(rgData);
			Controls.Add(boxJakaData);
		}

		public string JakaData
		{
			get { return (string)rgData.EditValue; }
			set { rgData.EditValue = value; }
		}
	}
}
