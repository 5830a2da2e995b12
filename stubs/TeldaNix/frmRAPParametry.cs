// Stand-in for the host ERP program's report parameter dialog: a plain Windows Forms dialog whose panel
// pnlMain holds the boxes a report shows or hides (options, period, store, bill kinds, document kinds,
// file, other ticks) and which the report reads after OK.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL;

namespace TeldaNix
{
    public class frmRAPParametry : Form
    {
        public GroupBox boxOpcje, boxOkres, boxMagazyn, boxRachunek, boxDokumenty, boxPlik, boxInne;
        public DateTimePicker dtpOd = new DateTimePicker(), dtpDo = new DateTimePicker();
        public ComboBox cboMagazyn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "NAZWA" };
        public TextBox txtRachunekRodzaj = new TextBox(), txtDokumentRodzaj = new TextBox(), txtPlik = new TextBox();
        public FlowLayoutPanel pnlInne = new FlowLayoutPanel { Dock = DockStyle.Fill };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btnAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        public frmRAPParametry()
        {
            Text = "Parametry raportu";
            Width = 460;
            Height = 560;
            var pnlMain = new Panel { Name = "pnlMain", Dock = DockStyle.Fill, AutoScroll = true };
            var pnlPrzyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlPrzyciski.Controls.Add(btnAnuluj);
            pnlPrzyciski.Controls.Add(btnOK);
            // Boxes are docked to the top; the last one added shows first.
            boxInne = Box(pnlMain, "Inne", pnlInne);
            boxPlik = Box(pnlMain, "Plik", txtPlik);
            boxDokumenty = Box(pnlMain, "Rodzaje dokumentów", txtDokumentRodzaj);
            boxRachunek = Box(pnlMain, "Rodzaje rachunków", txtRachunekRodzaj);
            boxMagazyn = Box(pnlMain, "Magazyn", cboMagazyn);
            boxOkres = Box(pnlMain, "Okres", dtpOd, dtpDo);
            boxOpcje = Box(pnlMain, "Opcje");
            Controls.Add(pnlMain);
            Controls.Add(pnlPrzyciski);
            AcceptButton = btnOK;
            CancelButton = btnAnuluj;
        }

        private static GroupBox Box(Panel parent, string text, params Control[] controls)
        {
            var box = new GroupBox { Text = text, Dock = DockStyle.Top, Height = controls.OfType<FlowLayoutPanel>().Any() ? 110 : 50, Visible = false };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (var c in controls)
            {
                if (c is TextBox) c.Width = 400;
                (c is FlowLayoutPanel ? (Control)box : flow).Controls.Add(c);
            }
            if (flow.Controls.Count > 0) box.Controls.Add(flow);
            parent.Controls.Add(box);
            return box;
        }

        public DateTime DataOd { get { return dtpOd.Value.Date; } set { dtpOd.Value = value; } }

        /// <summary>The last day of the period, up to its last moment.</summary>
        public DateTime DataDo { get { return dtpDo.Value.Date.AddDays(1).AddTicks(-1); } set { dtpDo.Value = value; } }

        /// <summary>The chosen store; null stands for every store.</summary>
        public clsMAG Magazyn
        {
            get { return cboMagazyn.SelectedItem as clsMAG; }
            set
            {
                if (value != null && !cboMagazyn.Items.Contains(value)) cboMagazyn.Items.Add(value);
                cboMagazyn.SelectedItem = value;
            }
        }

        /// <summary>The chosen bill kinds as a quoted comma list, e.g. 'FV', 'PA'.</summary>
        public string RachunekRodzaj { get { return txtRachunekRodzaj.Text; } set { txtRachunekRodzaj.Text = value; } }

        /// <summary>The chosen document kinds as a quoted comma list; % stands for every kind.</summary>
        public string DokumentRodzaj { get { return txtDokumentRodzaj.Text; } set { txtDokumentRodzaj.Text = value; } }

        public string Plik { get { return txtPlik.Text; } set { txtPlik.Text = value; } }

        public void InneDodajCheckBox(string text, bool zaznaczony, object tag)
        {
            pnlInne.Controls.Add(new CheckBox { Text = text, Checked = zaznaczony, Tag = tag, AutoSize = true });
        }

        /// <summary>The tags of the ticked boxes in the box Inne.</summary>
        public List<T> InneDajZaznaczoneElementy<T>()
        {
            return pnlInne.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => (T)c.Tag).ToList();
        }

        public List<object> InneDajZaznaczoneElementy()
        {
            return InneDajZaznaczoneElementy<object>();
        }
    }
}
