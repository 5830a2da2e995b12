using RemoteBillPrinter.Fiskarka;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteBillPrinter
{
    /// <summary>
    /// Main window: the database connection state, the latest receipts and the events Core reports.
    /// A receipt chosen in the list can be printed again by hand.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Dot mode: receipt names are cut to 24 characters and end with "-".
        /// </summary>
        public static bool printDot;

        private readonly Core core;
        private Label lblPolaczenie;
        private DataGridView gridRachunki;
        private Button btnDrukuj;
        private ListBox lstLog;

        public Form1()
        {
            InitializeComponent();
            Ustawienia ustawienia = Ustawienia.CreateUstawienia();
            // The Printer setting "fake" writes the receipts to paragony.txt instead of a printer.
            IFiskarka fiskarka = ustawienia.Printer.ToLower() == "fake" ? (IFiskarka)new FakePrinter(ustawienia) : new Paragon(ustawienia);
            core = new Core(new ObslugaBazyDanych(ustawienia.Server, ustawienia.Database, ustawienia.User, ustawienia.Password), fiskarka);
            core.NewEventHappend += Core_NewEventHappend;
            if (ustawienia.Minimalized)
                WindowState = FormWindowState.Minimized;
        }

        private void InitializeComponent()
        {
            lblPolaczenie = new Label { Dock = DockStyle.Top, Height = 24, Text = "Brak połączenia z bazą", TextAlign = ContentAlignment.MiddleLeft };
            gridRachunki = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            btnDrukuj = new Button { Dock = DockStyle.Top, Height = 28, Text = "Drukuj zaznaczony paragon" };
            btnDrukuj.Click += BtnDrukuj_Click;
            lstLog = new ListBox { Dock = DockStyle.Bottom, Height = 180 };
            Controls.Add(gridRachunki);
            Controls.Add(btnDrukuj);
            Controls.Add(lblPolaczenie);
            Controls.Add(lstLog);
            ClientSize = new Size(640, 480);
            Text = "RemoteBillPrinter";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            core.StartMonitoring();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            core.Dispose();
            base.OnFormClosing(e);
        }

        private void BtnDrukuj_Click(object sender, EventArgs e)
        {
            if (gridRachunki.CurrentRow?.DataBoundItem is DataRowView row)
                core.DrukujParagon(Convert.ToInt32(row["RACN"]));
        }

        private void Core_NewEventHappend(Core.EventKind kind, object data)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Core.EventIndicator(Core_NewEventHappend), kind, data);
                return;
            }
            switch (kind)
            {
                case Core.EventKind.Conected:
                    lblPolaczenie.Text = "Połączono z bazą";
                    break;
                case Core.EventKind.Disconected:
                    lblPolaczenie.Text = "Brak połączenia z bazą";
                    break;
                case Core.EventKind.NewData:
                    gridRachunki.DataSource = data;
                    break;
                case Core.EventKind.Log:
                    lstLog.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + "  " + data);
                    break;
            }
        }
    }
}
