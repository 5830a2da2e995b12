using System.Drawing;
using DevExpress.XtraReports.UI;

namespace TeldaNix.Wydruki
{
    /// <summary>
    /// Subreport of Faktura2015: one row per advance payment of the invoice's model, with its
    /// number, net value, VAT rate, VAT and gross value.
    /// </summary>
    public class Faktura2015_Zaliczki : XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        internal XRTableCell rowNumer;
        internal XRTableCell rowWartNetto;
        internal XRTableCell rowVatProc;
        internal XRTableCell rowWartVat;
        internal XRTableCell rowWartBrutto;

        public Faktura2015_Zaliczki()
        {
            InitializeComponent();
        }

        public TeldaNix.Wydruki.Model.Rachunki.Faktura2015Model DataSourceModel
        {
            set { DataSource = value?.Zaliczki; }
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            rowNumer = new XRTableCell { Name = "rowNumer", WidthF = 420F };
            rowWartNetto = new XRTableCell { Name = "rowWartNetto", WidthF = 80F, TextFormatString = "{0:n2}" };
            rowVatProc = new XRTableCell { Name = "rowVatProc", WidthF = 40F, TextFormatString = "{0:0.##}%" };
            rowWartVat = new XRTableCell { Name = "rowWartVat", WidthF = 70F, TextFormatString = "{0:n2}" };
            rowWartBrutto = new XRTableCell { Name = "rowWartBrutto", WidthF = 90F, TextFormatString = "{0:n2}" };
            rowNumer.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Numer]"));
            rowWartNetto.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[WartoscNetto]"));
            rowVatProc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[VatProc]"));
            rowWartVat.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[WartoscVat]"));
            rowWartBrutto.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[WartoscBrutto]"));
            xrTableRow1.Cells.AddRange(new XRTableCell[] { rowNumer, rowWartNetto, rowVatProc, rowWartVat, rowWartBrutto });
            xrTable1.Rows.Add(xrTableRow1);
            xrTable1.SizeF = new SizeF(700F, 18F);
            Detail.Controls.Add(xrTable1);
            Detail.HeightF = 18F;
            Detail.Name = "Detail";
            Bands.Add(Detail);
        }
    }
}
