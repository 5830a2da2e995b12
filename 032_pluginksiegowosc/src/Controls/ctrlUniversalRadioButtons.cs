using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using plugin_ksiegowosc.Utils;
using System.Windows.Forms;
using TeldaNix;

namespace plugin_ksiegowosc.Controls
{
	/// <summary>
	/// A titled box of radio buttons made from Items, which adds itself to the host's dialog.
	/// </summary>
	public class ctrlUniversalRadioButtons : XtraUserControl
	{
		private readonly GroupControl box = new GroupControl { Dock = DockStyle.Top, Height = 56 };
		private readonly RadioGroup rgItems = new RadioGroup { Dock = DockStyle.Fill, BorderStyle = BorderStyles.NoBorder };

		public ctrlUniversalRadioButtons()
		{
			box.Controls.Add(rgItems);
			Controls.Add(box);
		}

		public string Title
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		public RadioGroupItemCollection Items
		{
			get { return rgItems.Properties.Items; }
		}

		public RadioGroupItem SelectedItem
		{
			get { return Items.FirstOrDefault(i => Equals(i.Value, rgItems.EditValue)); }
			set { rgItems.EditValue = value?.Value; }
		}

		public void SelfAdd(frmRAPParametry frm)
		{
			frm.AddNewBox(box);
		}
	}
}
