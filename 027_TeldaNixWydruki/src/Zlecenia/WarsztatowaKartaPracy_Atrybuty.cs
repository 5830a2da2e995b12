using System.Drawing;
using DevExpress.XtraReports.UI;

namespace TeldaNix.Wydruki.Zlecenia
{
    /// <summary>
    /// Subreport of the repair-order card: one row per attribute (name and value) of the order.
    /// </summary>
    public class WarsztatowaKartaPracy_Atrybuty : XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell cellNazwa;
        private XRTableCell cellWartosc;

        public WarsztatowaKartaPracy_Atrybuty()
        {
            Detail = new DetailBand { Name = "Detail" };
            xrTable1 = new XRTable { SizeF = new SizeF(212F, 18F) };
            xrTableRow1 = new XRTableRow();
            cellNazwa = new XRTableCell { Name = "cellNazwa" };
            cellWartosc = new XRTableCell { Name = "cellWartosc" };
            cellNazwa.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Nazwa]"));
            cellWartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Wartosc]"));
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellNazwa, cellWartosc });
            xrTable1.Rows.Add(xrTableRow1);
            Detail.Controls.Add(xrTable1);
            Bands.Add(Detail);
        }
    }
}
