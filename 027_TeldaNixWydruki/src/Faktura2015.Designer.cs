using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace TeldaNix.Wydruki
{
    /// <summary>
    /// Layout of the invoice. The report prints from a DataSet: DOKUMENT (one row: the document),
    /// POZYCJE (its items), VAT (the totals per rate), DOKUMENTPOWIAZANY (UWAGI) and, when present,
    /// ZAMP or POZNAZW (order items), zamowienie (order totals) and zaliczki (advances); the advances'
    /// subreport reads DataSourceObject.
    /// </summary>
    public partial class Faktura2015
    {
        private static XRTableCell Komorka(string name, string text, float width, string wyrazenie = null, string format = null)
        {
            var cell = new XRTableCell { Name = name, Text = text, WidthF = width, TextFormatString = format };
            if (wyrazenie != null)
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", wyrazenie));
            return cell;
        }

        private static XRLabel Etykieta(string name, string text, string wyrazenie = null)
        {
            var label = new XRLabel { Name = name, Text = text, Multiline = true };
            if (wyrazenie != null)
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", wyrazenie));
            return label;
        }

        private static Parameter Parametr(string name, object value)
        {
            return new Parameter { Name = name, Value = value, Visible = false };
        }

        /// <summary>Subreport that lists the rows of one table of the invoice's DataSet.</summary>
        private static XtraReport Lista(string dataMember, params XRTableCell[] cells)
        {
            var row = new XRTableRow();
            row.Cells.AddRange(cells);
            var table = new XRTable();
            table.Rows.Add(row);
            var detail = new DetailBand { Name = "Detail" };
            detail.Controls.Add(table);
            var report = new XtraReport { DataMember = dataMember };
            report.Bands.Add(detail);
            return report;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components) { Name = "objectDataSource1", DataSource = typeof(TeldaNix.Wydruki.Model.Rachunki.Faktura2015Model) };

            nazwaRachunku = Parametr("nazwaRachunku", "Faktura VAT");
            fvZaliczkowa = Parametr("fvZaliczkowa", false);
            terminZaplaty = Parametr("terminZaplaty", "");
            sprzedawca = Parametr("sprzedawca", "");
            nabywca = Parametr("nabywca", "");
            odbiorca = Parametr("odbiorca", "");
            colCenaSprz = Parametr("colCenaSprz", "");
            sumaRabatow = Parametr("sumaRabatow", "0");
            pozostalo = Parametr("pozostalo", "");
            zaplacono = Parametr("zaplacono", "");
            Parameters.AddRange(new[] { nazwaRachunku, fvZaliczkowa, terminZaplaty, sprzedawca, nabywca, odbiorca, colCenaSprz, sumaRabatow, pozostalo, zaplacono });

            TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 20F };
            BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 20F };
            Detail = new DetailBand { Name = "Detail", HeightF = 0F };

            // Nagłówek: tytuł, numer, strony umowy, logo.
            xrLabel2 = Etykieta("xrLabel2", "", "?nazwaRachunku");
            xrOryginalKopia = Etykieta("xrOryginalKopia", "ORYGINAŁ");
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1", Sizing = ImageSizeMode.ZoomImage };
            xrlSprzedawca = Etykieta("xrlSprzedawca", "SPRZEDAWCA");
            xrLabel5 = Etykieta("xrLabel5", "", "?sprzedawca");
            xrLabel3 = Etykieta("xrLabel3", "NABYWCA");
            xrLabel6 = Etykieta("xrLabel6", "", "?nabywca");
            xrLabel7 = Etykieta("xrLabel7", "ODBIORCA");
            xrLabel8 = Etykieta("xrLabel8", "", "?odbiorca");
            xrPanelOdbiorca = new XRPanel { Name = "xrPanelOdbiorca" };
            xrPanelOdbiorca.Controls.AddRange(new XRControl[] { xrLabel7, xrLabel8 });
            xrLine1 = new XRLine { Name = "xrLine1" };
            SubBand1 = new SubBand { Name = "SubBand1" };
            SubBand1.Controls.AddRange(new XRControl[] { xrlSprzedawca, xrLabel5, xrLabel3, xrLabel6, xrPanelOdbiorca, xrLine1 });
            pictureLogo2 = new XRPictureBox { Name = "pictureLogo2", Sizing = ImageSizeMode.ZoomImage };
            bandLogo2 = new SubBand { Name = "bandLogo2", Visible = false };
            bandLogo2.Controls.Add(pictureLogo2);
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader" };
            ReportHeader.Controls.AddRange(new XRControl[] { xrPictureBox1, xrLabel2, xrOryginalKopia });
            ReportHeader.SubBands.AddRange(new[] { bandLogo2, SubBand1 });

            // Pozycje: nagłówki kolumn faktury VAT, zaliczkowej i marży, grupa, wiersze.
            xrKolumnaPkwiu = Komorka("xrKolumnaPkwiu", "PKWiU", 50F);
            xrKolumnaRabat = Komorka("xrKolumnaRabat", "Rabat %", 40F);
            xrKolumnaGtu = Komorka("xrKolumnaGtu", "GTU", 40F);
            xrKolumnaWartNetto = Komorka("xrKolumnaWartNetto", "Wartość netto", 80F);
            xrKolumnaVat = Komorka("xrKolumnaVat", "VAT", 40F);
            xrKolumnaVatWartosc = Komorka("xrKolumnaVatWartosc", "Kwota VAT", 70F);
            xrKolumnaWartBrutto = Komorka("xrKolumnaWartBrutto", "Wartość brutto", 90F);
            xrTableRow9 = new XRTableRow { Name = "xrTableRow9" };
            xrTableRow9.Cells.AddRange(new[] { Komorka("xrTableCell29", "Lp", 30F), Komorka("xrTableCell30", "Nazwa", 200F), xrKolumnaPkwiu,
                Komorka("xrTableCell32", "Ilość", 50F), Komorka("xrTableCell45", "Jm", 30F), Komorka("xrTableCell47", "Cena netto", 70F), xrKolumnaRabat,
                xrKolumnaWartNetto, xrKolumnaVat, xrKolumnaVatWartosc, xrKolumnaWartBrutto });
            xrTable6 = new XRTable { Name = "xrTable6" };
            xrTable6.Rows.Add(xrTableRow9);
            headerFv = new GroupHeaderBand { Name = "headerFv", Level = 1 };
            headerFv.Controls.Add(xrTable6);

            xrTableRow12 = new XRTableRow { Name = "xrTableRow12" };
            xrTableRow12.Cells.AddRange(new[] { Komorka("xrTableCell31", "Lp", 30F), Komorka("xrTableCell36", "Nazwa", 300F), Komorka("xrTableCell61", "Wartość netto", 80F),
                Komorka("xrTableCell62", "VAT", 40F), Komorka("xrTableCell63", "Kwota VAT", 70F), Komorka("xrTableCell64", "Wartość brutto", 90F) });
            xrTable8 = new XRTable { Name = "xrTable8" };
            xrTable8.Rows.Add(xrTableRow12);
            headerFvz = new GroupHeaderBand { Name = "headerFvz", Level = 1, Visible = false };
            headerFvz.Controls.Add(xrTable8);

            xrTableRow13 = new XRTableRow { Name = "xrTableRow13" };
            xrTableRow13.Cells.AddRange(new[] { Komorka("xrTableCell65", "Lp", 30F), Komorka("xrTableCell66", "Nazwa", 300F), Komorka("xrTableCell68", "Ilość", 50F),
                Komorka("xrTableCell69", "Jm", 30F), Komorka("xrTableCell75", "Wartość brutto", 90F) });
            xrTable9 = new XRTable { Name = "xrTable9" };
            xrTable9.Rows.Add(xrTableRow13);
            headerFm = new GroupHeaderBand { Name = "headerFm", Level = 1, Visible = false };
            headerFm.Controls.Add(xrTable9);

            xrLabel1 = Etykieta("xrLabel1", "", "[GRUPA]");
            headerGrupowanie = new GroupHeaderBand { Name = "headerGrupowanie", Level = 0 };
            headerGrupowanie.GroupFields.AddRange(new[] { new GroupField("GRUPA", XRColumnSortOrder.Ascending) });
            headerGrupowanie.Controls.Add(xrLabel1);

            xrWierszPkwiu = Komorka("xrWierszPkwiu", "", 50F, "[Pkwiu]");
            xrWierszRabat = Komorka("xrWierszRabat", "", 40F, "[Rabat]", "{0:0.##}");
            xrWierszGtu = Komorka("xrWierszGtu", "", 40F, "[Gtu]");
            xrTableRow5 = new XRTableRow { Name = "xrTableRow5" };
            xrTableRow5.Cells.AddRange(new[] { Komorka("xrTableCell34", "", 30F, "[Lp]"), Komorka("xrTableCell35", "", 200F, "[Nazwa]"), xrWierszPkwiu,
                Komorka("xrTableCell37", "", 50F, "[Ilosc]", "{0:0.###}"), Komorka("xrTableCell38", "", 30F, "[JMIKOD]"), Komorka("xrTableCell40", "", 70F, "[CENASN]", "{0:n2}"),
                xrWierszRabat, Komorka("xrTableCell41", "", 80F, "[WARTSN]", "{0:n2}"), Komorka("xrTableCell42", "", 40F, "[VatKod]"),
                Komorka("xrTableCell43", "", 70F, "[WARTVAT]", "{0:n2}"), Komorka("xrTableCell44", "", 90F, "[WARTSB]", "{0:n2}") });
            xrTable5 = new XRTable { Name = "xrTable5" };
            xrTable5.Rows.Add(xrTableRow5);
            bandFv = new SubBand { Name = "bandFv" };
            bandFv.Controls.Add(xrTable5);

            xrTableRow2 = new XRTableRow { Name = "xrTableRow2" };
            xrTableRow2.Cells.AddRange(new[] { Komorka("xrTableCell12", "", 30F, "[Lp]"), Komorka("xrTableCell13", "", 300F, "[Nazwa]"), Komorka("xrTableCell19", "", 80F, "[WARTSN]", "{0:n2}"),
                Komorka("xrTableCell20", "", 40F, "[VatKod]"), Komorka("xrTableCell21", "", 70F, "[WARTVAT]", "{0:n2}"), Komorka("xrTableCell22", "", 90F, "[WARTSB]", "{0:n2}") });
            xrTable2 = new XRTable { Name = "xrTable2" };
            xrTable2.Rows.Add(xrTableRow2);
            bandFvz = new SubBand { Name = "bandFvz", Visible = false };
            bandFvz.Controls.Add(xrTable2);

            xrTableRow3 = new XRTableRow { Name = "xrTableRow3" };
            xrTableRow3.Cells.AddRange(new[] { Komorka("xrTableCell23", "", 30F, "[Lp]"), Komorka("xrTableCell24", "", 300F, "[Nazwa]"), Komorka("xrTableCell26", "", 50F, "[Ilosc]", "{0:0.###}"),
                Komorka("xrTableCell27", "", 30F, "[JMIKOD]"), Komorka("xrTableCell33", "", 90F, "[WARTSB]", "{0:n2}") });
            xrTable3 = new XRTable { Name = "xrTable3" };
            xrTable3.Rows.Add(xrTableRow3);
            bandFm = new SubBand { Name = "bandFm", Visible = false };
            bandFm.Controls.Add(xrTable3);

            DetailPositions = new DetailBand { Name = "DetailPositions" };
            DetailPositions.SubBands.AddRange(new[] { bandFv, bandFvz, bandFm });
            GroupHeader9 = new GroupHeaderBand { Name = "GroupHeader9", Level = 2, Visible = false };
            DetailReport = new DetailReportBand { Name = "DetailReport", DataMember = "POZYCJE", Level = 0 };
            DetailReport.Bands.AddRange(new Band[] { headerFv, headerFvz, headerFm, headerGrupowanie, GroupHeader9, DetailPositions });

            // Stopka: podsumowanie zamówienia, VAT, zaliczki, pozycje zamówienia, rabat, płatność, QR, uwagi, opis.
            xrOdstep = Komorka("xrOdstep", "Wartość zamówienia", 0F);
            xrWartNetto = Komorka("xrWartNetto", "", 80F, "[zamowienie.WARTN]", "{0:n2}");
            xrVatProc = Komorka("xrVatProc", "", 40F);
            xrVatWart = Komorka("xrVatWart", "", 70F, "[zamowienie.VAT]", "{0:n2}");
            xrWartBrutto = Komorka("xrWartBrutto", "", 90F, "[zamowienie.WARTB]", "{0:n2}");
            xrTableRow14 = new XRTableRow { Name = "xrTableRow14" };
            xrTableRow14.Cells.AddRange(new[] { xrOdstep, xrWartNetto, xrVatProc, xrVatWart, xrWartBrutto });
            xrTableRow14.BeforePrint += xrTableRow14_BeforePrint;
            xrTable10 = new XRTable { Name = "xrTable10" };
            xrTable10.Rows.Add(xrTableRow14);

            xrLabel11 = Etykieta("xrLabel11", "W tym:");
            xrSubreport1 = new XRSubreport { Name = "xrSubreport1", ReportSource = Lista("VAT", Komorka("vatNazwa", "", 300F, "[STAWKASLOWNIE]"),
                Komorka("vatNetto", "", 80F, "[WARTN]", "{0:n2}"), Komorka("vatKwota", "", 70F, "[VAT]", "{0:n2}"), Komorka("vatBrutto", "", 90F, "[WARTB]", "{0:n2}")) };
            xrSubreport1.BeforePrint += xrSubreport1_BeforePrint;
            bandVat = new SubBand { Name = "bandVat" };
            bandVat.Controls.AddRange(new XRControl[] { xrTable10, xrLabel11, xrSubreport1 });

            xrLabel13 = Etykieta("xrLabel13", "Rozliczone zaliczki:");
            subZaliczki = new XRSubreport { Name = "subZaliczki", ReportSource = new Faktura2015_Zaliczki(), WidthF = 700F };
            subZaliczki.BeforePrint += zaliczkiSubreport_BeforePrint;
            bandZaliczki = new SubBand { Name = "bandZaliczki", Visible = false };
            bandZaliczki.Controls.AddRange(new XRControl[] { xrLabel13, subZaliczki });

            xrLabel14 = Etykieta("xrLabel14", "Pozycje zamówienia:");
            xrSubreport3 = new XRSubreport { Name = "xrSubreport3", ReportSource = Lista("POZNAZW", Komorka("zamNazwa", "", 400F, "[NAZWA]"), Komorka("zamBrutto", "", 90F, "[WARTSB]", "{0:n2}")) };
            xrSubreport3.BeforePrint += xrSubreport3_BeforePrint;
            bandZamowienie = new SubBand { Name = "bandZamowienie", Visible = false };
            bandZamowienie.Controls.AddRange(new XRControl[] { xrLabel14, xrSubreport3 });

            xrLabel12 = Etykieta("xrLabel12", "Udzielono rabatu na kwotę: [?sumaRabatow]");
            xrLabel12.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "?sumaRabatow"));
            xrLabel12.TextFormatString = "Udzielono rabatu na kwotę: {0}";
            bandRabat = new SubBand { Name = "bandRabat", Visible = false };
            bandRabat.Controls.Add(xrLabel12);

            xrTableRow4 = new XRTableRow { Name = "xrTableRow4" };
            xrTableRow4.Cells.AddRange(new[] { Komorka("xrTableCell15", "Zapłacono", 150F), Komorka("xrTableCell25", "", 150F, "?zaplacono") });
            xrTableRow6 = new XRTableRow { Name = "xrTableRow6" };
            xrTableRow6.Cells.AddRange(new[] { Komorka("xrTableCell14", "Pozostało do zapłaty", 150F), Komorka("xrTableCell28", "", 150F, "?pozostalo") });
            xrTableRow7 = new XRTableRow { Name = "xrTableRow7" };
            xrTableRow7.Cells.AddRange(new[] { Komorka("xrTableCell16", "Termin zapłaty", 150F), Komorka("xrTableCell18", "", 150F, "?terminZaplaty") });
            xrTable4 = new XRTable { Name = "xrTable4" };
            xrTable4.Rows.AddRange(new[] { xrTableRow4, xrTableRow6, xrTableRow7 });
            SubBand6 = new SubBand { Name = "SubBand6" };
            SubBand6.Controls.Add(xrTable4);

            xrLabel4 = Etykieta("xrLabel4", "Zapłać kodem QR");
            xrQrPlatnosc = new XRBarCode { Name = "xrQrPlatnosc", Symbology = new QRCodeGenerator(), ShowText = false };
            bandQrPlatnosc = new SubBand { Name = "bandQrPlatnosc", Visible = false };
            bandQrPlatnosc.Controls.AddRange(new XRControl[] { xrLabel4, xrQrPlatnosc });

            xrLabel10 = Etykieta("xrLabel10", "Mechanizm podzielonej płatności");
            bandSplitPayment = new SubBand { Name = "bandSplitPayment", Visible = false };
            bandSplitPayment.Controls.Add(xrLabel10);

            xrLine2 = new XRLine { Name = "xrLine2" };
            bandUwagiLinia = new SubBand { Name = "bandUwagiLinia" };
            bandUwagiLinia.Controls.Add(xrLine2);
            xrLabel9 = Etykieta("xrLabel9", "", "[DOKUMENTPOWIAZANY.UWAGI]");
            bandUwagi = new SubBand { Name = "bandUwagi" };
            bandUwagi.Controls.Add(xrLabel9);
            xrLabel15 = Etykieta("xrLabel15", "", "[OPIS]");
            bandOpis = new SubBand { Name = "bandOpis" };
            bandOpis.Controls.Add(xrLabel15);

            ReportFooter = new ReportFooterBand { Name = "ReportFooter" };
            ReportFooter.SubBands.AddRange(new[] { bandVat, bandZaliczki, bandZamowienie, bandRabat, SubBand6, bandQrPlatnosc, bandSplitPayment, bandUwagiLinia, bandUwagi, bandOpis });

            xrPageInfo1 = new XRPageInfo { Name = "xrPageInfo1" };
            PageFooter = new PageFooterBand { Name = "PageFooter" };
            PageFooter.Controls.Add(xrPageInfo1);

            Bands.AddRange(new Band[] { TopMargin, Detail, BottomMargin, ReportHeader, DetailReport, ReportFooter, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource1 });
            DataMember = "DOKUMENT";
            DataSourceRowChanged += Faktura2015_DataSourceRowChanged;
            Margins = new Margins(26, 27, 20, 20);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            Version = "20.2";
        }
    }
}
