using System.Drawing;
using DevExpress.XtraReports.UI;
using TeldaNix.Wydruki.Model;

namespace TeldaNix.Wydruki.Zlecenia
{
    /// <summary>
    /// Subreport of the repair-order card: the vehicle's data and the order's description.
    /// </summary>
    public class ZleceniePojazdOrazOpis : XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable1;

        public ZleceniePojazdOrazOpis()
        {
            InitializeComponent();
        }

        public KartaZleceniaModel DataBinding
        {
            set { DataSource = value; }
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            foreach (var pole in new[] { new[] { "Nr rejestracyjny", "[Pojazd].[NumerRej]" }, new[] { "Marka", "[Pojazd].[Marka]" },
                new[] { "Model", "[Pojazd].[Model]" }, new[] { "Rocznik", "[Pojazd].[Rocznik]" }, new[] { "VIN", "[Pojazd].[VIN]" },
                new[] { "Opis zlecenia", "[Opis]" } })
            {
                var wartosc = new XRTableCell();
                wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", pole[1]));
                var wiersz = new XRTableRow();
                wiersz.Cells.AddRange(new XRTableCell[] { new XRTableCell { Text = pole[0] }, wartosc });
                xrTable1.Rows.Add(wiersz);
            }
            xrTable1.SizeF = new SizeF(553F, 150F);
            Detail.Controls.Add(xrTable1);
            Detail.Name = "Detail";
            Bands.Add(Detail);
        }
    }
}
