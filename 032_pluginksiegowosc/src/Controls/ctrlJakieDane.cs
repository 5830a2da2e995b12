using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// Box choosing the scope of the exported data: for the accountant only, or full.
	/// </summary>
	public class ctrlJakieDane : XtraUserControl
	{
		public enum JakieDaneEnum
		{
			Ksiegowe,
			Pelne
		}

		public GroupControl boxJakieDane = new GroupControl { Text = "Zakres danych", Dock = DockStyle.Top, Height = 56 };
		private readonly RadioGroup rgDane = new RadioGroup { Dock = DockStyle.Fill, BorderStyle = BorderStyles.NoBorder };

		public ctrlJakieDane()
		{
			rgDane.Properties.Items.Add(new RadioGroupItem(JakieDaneEnum.Ksiegowe, "Dane księgowe"));
			rgDane.Properties.Items.Add(new RadioGroupItem(JakieDaneEnum.Pelne, "Pełne dane"));
			rgDane.EditValue = JakieDaneEnum.Ksiegowe;
			boxJakieDane.Controls.Add(rgDane);
			Controls.Add(boxJakieDane);
		}

		public JakieDaneEnum JakieDane
		{
			get { return (JakieDaneEnum)rgDane.EditValue; }
			set { rgDane.EditValue = value; }
		}
	}
}
