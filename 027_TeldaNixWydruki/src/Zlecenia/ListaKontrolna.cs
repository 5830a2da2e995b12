using System.Drawing;
using DevExpress.XtraReports.UI;

namespace TeldaNix.Wydruki.Zlecenia
{
    /// <summary>
    /// Subreport of the repair-order card: the checklist, one row per item (name and remark).
    /// </summary>
    public class ListaKontrolna : XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell cellNazwa;
        private XRTableCell cellOpis;

        public ListaKontrolna()
        {
            Detail = new DetailBand { Name = "Detail" };
            xrTable1 = new XRTable { SizeF = new SizeF(772F, 18F) };
            xrTableRow1 = new XRTableRow();
            cellNazwa = new XRTableCell { Name = "cellNazwa" };
            cellOpis = new XRTableCell { Name = "cellOpis" };
            cellNazwa.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Nazwa]"));
            cellOpis.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Opis]"));
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellNazwa, cellOpis });
            xrTable1.Rows.Add(xrTableRow1);
            Detail.Controls.Add(xrTable1);
            Bands.Add(Detail);
        }
    }
}
