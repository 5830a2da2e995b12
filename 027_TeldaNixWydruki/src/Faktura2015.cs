/*
 * Lays out an invoice as a DevExpress report and lets callers reshape it before printing. Optional
 * columns (discount, PKWiU, GTU) are switched on or off by adding or removing matching cells in
 * xrTableRow9 and xrTableRow5. Other settings swap the margin-invoice bands for the regular ones,
 * set a template colour that also reaches a subreport, and show or hide the payment QR code and a
 * second logo. When a data row changes, the handler reads the DataSet in DataSource to decide
 * which header, body and optional bands appear, and can rename a table or extend the notes. At
 * print time the subreports receive the same data, and the advance subreport and the totals row
 * copy widths from xrTableRow9 so their values line up under the item columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraReports.UI;
using TeldaNix.Wydruki.Model.Rachunki;

namespace TeldaNix.Wydruki
{
    public partial class Faktura2015 : DevExpress.XtraReports.UI.XtraReport, IKolorSzablonu, IFaktura2015
    {
    	private DevExpress.XtraReports.UI.DetailBand Detail;
    	private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    	private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    	private DevExpress.XtraReports.UI.XRControlStyle xrLato;
    	private DevExpress.XtraReports.UI.XRLabel xrOryginalKopia;
    	private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
    	private DevExpress.XtraReports.Parameters.Parameter nazwaRachunku;
    	private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    	private DevExpress.XtraReports.UI.XRRichText xrRichText1;
    	private DevExpress.XtraReports.Parameters.Parameter fvZaliczkowa;
    	private DevExpress.XtraReports.UI.XRLabel xrlSprzedawca;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    	private DevExpress.XtraReports.Parameters.Parameter terminZaplaty;
    	private DevExpress.XtraReports.Parameters.Parameter sprzedawca;
    	private DevExpress.XtraReports.Parameters.Parameter nabywca;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel6;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    	private DevExpress.XtraReports.Parameters.Parameter odbiorca;
    	private DevExpress.XtraReports.UI.SubBand SubBand1;
    	private DevExpress.XtraReports.UI.XRLine xrLine1;
    	private DevExpress.XtraReports.UI.SubBand bandUwagi;
    	private DevExpress.XtraReports.UI.SubBand bandUwagiLinia;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    	private DevExpress.XtraReports.UI.XRLine xrLine2;
    	private DevExpress.XtraReports.Parameters.Parameter colCenaSprz;
    	private DevExpress.XtraReports.UI.XRLine xrLine3;
    	private DevExpress.XtraReports.UI.XRLine xrLine5;
    	private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    	private DevExpress.XtraReports.UI.XRTable xrTable5;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
    	private DevExpress.XtraReports.UI.XRTableCell xrWierszRabat;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
    	private DevExpress.XtraReports.UI.XRTableCell xrWierszPkwiu;
    	private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    	internal DevExpress.XtraReports.UI.SubBand bandVat;
    	private DevExpress.XtraReports.UI.SubBand bandZaliczki;
    	private DevExpress.XtraReports.UI.SubBand SubBand6;
    	private DevExpress.XtraReports.UI.SubBand bandZamowienie;
    	private DevExpress.XtraReports.UI.SubBand bandOpis;
    	private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    	private DevExpress.XtraReports.Parameters.Parameter sumaRabatow;
    	private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
    	private DevExpress.XtraReports.UI.XRTable xrTable4;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
    	private DevExpress.XtraReports.UI.XRTable xrTable1;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    	private DevExpress.XtraReports.UI.XRTable xrTable6;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaPkwiu;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaRabat;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaWartNetto;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaVat;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaVatWartosc;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaWartBrutto;
    	private DevExpress.XtraReports.UI.XRTable xrTable2;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    	private DevExpress.XtraReports.UI.XRTable xrTable3;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
    	private DevExpress.XtraReports.UI.XRLine xrLine7;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel13;
    	private DevExpress.XtraReports.UI.XRSubreport subZaliczki;
    	private DevExpress.XtraReports.UI.XRTable xrTable7;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    	private DevExpress.XtraReports.UI.XRSubreport xrSubreport3;
    	private DevExpress.XtraReports.UI.XRBarCode xrKodKreskowy;
    	private DevExpress.XtraReports.UI.XRLine xrLine6;
    	private DevExpress.XtraReports.UI.SubBand bandRabat;
    	private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    	private DevExpress.XtraReports.Parameters.Parameter pozostalo;
    	private DevExpress.XtraReports.Parameters.Parameter zaplacono;
    	private DevExpress.XtraReports.UI.XRLine xrLine4;
    	private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    	private DevExpress.XtraReports.UI.DetailBand DetailPositions;
    	private DevExpress.XtraReports.UI.SubBand SubBand5;
    	private DevExpress.XtraReports.UI.GroupHeaderBand headerGrupowanie;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    	private DevExpress.XtraReports.UI.GroupHeaderBand headerFm;
    	private DevExpress.XtraReports.UI.GroupHeaderBand headerFvz;
    	private DevExpress.XtraReports.UI.GroupHeaderBand headerFv;
    	private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
    	private DevExpress.XtraReports.UI.SubBand bandFv;
    	private DevExpress.XtraReports.UI.SubBand bandFvz;
    	private DevExpress.XtraReports.UI.SubBand bandFm;
    	private DevExpress.XtraReports.UI.XRTable xrTable8;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
    	private DevExpress.XtraReports.UI.XRTable xrTable9;
    	private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
    	private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
    	private DevExpress.XtraReports.UI.SubBand bandQrPlatnosc;
    	private DevExpress.XtraReports.UI.XRBarCode xrQrPlatnosc;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    	private DevExpress.XtraReports.UI.SubBand bandSplitPayment;
    	private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    	private DevExpress.XtraReports.UI.XRTableCell xrKolumnaGtu;
    	private DevExpress.XtraReports.UI.XRTableCell xrWierszGtu;
        private DevExpress.XtraReports.UI.SubBand bandLogo2;
        private DevExpress.XtraReports.UI.XRPictureBox pictureLogo2;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrWartNetto;
        private DevExpress.XtraReports.UI.XRTableCell xrVatWart;
        private DevExpress.XtraReports.UI.XRTableCell xrVatProc;
        private DevExpress.XtraReports.UI.XRTableCell xrOdstep;
        private DevExpress.XtraReports.UI.XRTableCell xrWartBrutto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        /// <summary>
        /// Holds the Faktura2015Model that DataSourceObject reads and writes and that the advance
        /// subreport receives before it prints.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    	/// <summary>
    	/// Disposed in Dispose only when it is not null.
    	/// </summary>
    	private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backing field for QrCodePlatnosc; the setter keeps the QR band and barcode text in step
        /// with it.
        /// </summary>
        private QRCodePlatnosc _qrCodePlatnosc;

	    /// <summary>
	    /// Assigning null hides the QR payment band and clears the barcode text; any other value
	    /// shows the band and encodes value.ToString() in the barcode.
	    /// </summary>
	    public QRCodePlatnosc QrCodePlatnosc
        {
            get => _qrCodePlatnosc;
            set
            {
                _qrCodePlatnosc = value;
	            bandQrPlatnosc.Visible = value != null;
	            xrQrPlatnosc.Text = value?.ToString() ?? "";
	        }
        }

        /// <summary>
        /// Has no backing field; the picture box itself holds the image, and the logo band is
        /// visible exactly when that image is not null.
        /// </summary>
        public Image Logo2
        {
            get => pictureLogo2.Image;
            set
            {
                pictureLogo2.Image = value;
                bandLogo2.Visible = value != null;
            }
        }

        /// <summary>
        /// Shown on each data row change only when the odbiorca parameter converts to a non-empty
        /// string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanelOdbiorca;

        /// <summary>
        /// The getter reads only xrlSprzedawca, so it reports the shared colour as long as every
        /// change goes through this setter. The setter paints three labels and xrTable4, and passes
        /// the colour on to xrSubreport1 only when its report source implements IKolorSzablonu;
        /// otherwise that subreport keeps its own colour.
        /// </summary>
        public Color SzablonKolor
        {
            get => xrlSprzedawca.BackColor;
            set
            {
                xrlSprzedawca.BackColor = value;
                xrLabel3.BackColor = value;
                xrLabel7.BackColor = value;
                xrTable4.BackColor = value;
                if (xrSubreport1.ReportSource is IKolorSzablonu kolorSzablonu)
                    kolorSzablonu.SzablonKolor = value;
            }
        }

        /// <summary>
        /// The column's state is simply whether its cell is in xrTableRow9; no separate flag is
        /// kept, so xrTableRow9 and xrTableRow5 must change together.
        /// </summary>
        public bool PokazujRabat
        {
            get => xrTableRow9.Cells.Contains(xrKolumnaRabat);
            set
            {
                // Returning early when nothing changes stops the same cell from being added twice
                // or removed when absent.
                if(PokazujRabat == value) return;
                if (value)
                {
                    // Cells.Add appends, so a column switched back on goes after the cells already
                    // in both rows.
                    xrTableRow9.Cells.Add(xrKolumnaRabat);
                    xrTableRow5.Cells.Add(xrWierszRabat);
                }
                else
                {
                    xrTableRow9.Cells.Remove(xrKolumnaRabat);
                    xrTableRow5.Cells.Remove(xrWierszRabat);
                }
            }
        }

        /// <summary>
        /// Works the same way as PokazujRabat, using the PKWiU column cell and its value cell.
        /// </summary>
        public bool PokazujPkwiu
        {
            get => xrTableRow9.Cells.Contains(xrKolumnaPkwiu);
            set
            {
                if(PokazujPkwiu == value) return;
                if (value)
                {
                    xrTableRow9.Cells.Add(xrKolumnaPkwiu);
                    xrTableRow5.Cells.Add(xrWierszPkwiu);
                }
                else
                {
                    xrTableRow9.Cells.Remove(xrKolumnaPkwiu);
                    xrTableRow5.Cells.Remove(xrWierszPkwiu);
                }
            }
        }

        /// <summary>
        /// Works the same way as PokazujRabat, using the GTU column cell and its value cell.
        /// </summary>
        public bool PokazujGtu
        {
            get => xrTableRow9.Cells.Contains(xrKolumnaGtu);
            set
            {
                if(PokazujGtu == value) return;
				if (value)
				{
					xrTableRow9.Cells.Add(xrKolumnaGtu);
					xrTableRow5.Cells.Add(xrWierszGtu);
				}
				else
				{
					xrTableRow9.Cells.Remove(xrKolumnaGtu);
					xrTableRow5.Cells.Remove(xrWierszGtu);
				}
			}
        }

		/// <summary>
		/// The getter reflects only bandFm, so it reports the margin layout even if the other bands
		/// were changed elsewhere, for example by the advance-invoice branch of the row-change
		/// handler.
		/// </summary>
		public bool FakturaMarza
        {
            get => bandFm.Visible;
            set
            {
                // Switches between the margin-invoice layout and the regular one: the regular header,
                // body and grouping header, or the margin header and body.
                bandFv.Visible = headerFv.Visible = headerGrupowanie.Visible = !value;
                headerFm.Visible = bandFm.Visible = value;

            }
        }

	    /// <summary>
	    /// The form's controls, bands and parameters must exist before any property above is set,
	    /// because every setter touches them directly.
	    /// </summary>
	    public Faktura2015()
        {
            InitializeComponent();
        }

	    /// <summary>
	    /// Exposes objectDataSource1's data source as the invoice model; reading throws
	    /// InvalidCastException if another type of object was assigned there, and returns null when
	    /// nothing was.
	    /// </summary>
	    public TeldaNix.Wydruki.Model.Rachunki.Faktura2015Model DataSourceObject
	    {
		    get => (TeldaNix.Wydruki.Model.Rachunki.Faktura2015Model) objectDataSource1.DataSource;
		    set => objectDataSource1.DataSource = value;
	    }

        /// <summary>
        /// Chooses which bands show from the current data. It expects DataSource to be a DataSet
        /// with DOKUMENTPOWIAZANY and DOKUMENT tables, DOKUMENT holding at least one row, and a
        /// POZYCJE table with a row whenever the grouping header is still visible.
        /// </summary>
        private void Faktura2015_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
        {
            DataSet dataSet = (DataSet) DataSource;

	        // An empty odbiorca parameter hides the whole recipient panel.
	        xrPanelOdbiorca.Visible = Parameters["odbiorca"].Value.ToString().Length > 0;
	        // The notes band and its separating line appear only when there is a first
	        // related-document row and its UWAGI value is not empty.
	        bandUwagi.Visible = bandUwagiLinia.Visible = dataSet.Tables["DOKUMENTPOWIAZANY"].Rows.Count > 0 && dataSet.Tables["DOKUMENTPOWIAZANY"].Rows[0]["UWAGI"].ToString().Length > 0;
	        if (dataSet.Tables.Contains("ZAMP"))
            {
                // Faktura zaliczkowa. Dokument zawiera pozycje zaliczki i ewentualnie zamówienia
                if(!dataSet.Tables.Contains("POZNAZW"))
                    dataSet.Tables["ZAMP"].TableName = "POZNAZW";
                // Replaces the regular header, body and grouping header with the advance-invoice
                // header and body. Hiding headerGrupowanie here also skips the GRUPA check below.
                headerFv.Visible = false;
                headerFvz.Visible = true;
                headerGrupowanie.Visible = false;
                bandFv.Visible = false;
                bandFvz.Visible = true;
            }

            // Only the lower-case "zamowienie" table controls xrTable10; the ZAMP and POZNAZW
            // tables have no effect on it.
            if (!dataSet.Tables.Contains("zamowienie"))
                xrTable10.Visible = false;

            // Only the first POZYCJE row is consulted: when its GRUPA is "brak" the grouping
            // header is hidden for the whole document.
            if(headerGrupowanie.Visible)
               headerGrupowanie.Visible = dataSet.Tables["POZYCJE"].Rows[0]["GRUPA"].ToString() != "brak";
			// The advance and order bands each need their table to exist and hold at least one
			// row. Because a ZAMP table is renamed to POZNAZW above, the order band also appears
			// for advance invoices that carry order items.
			bandZaliczki.Visible = dataSet.Tables.Contains("zaliczki") && dataSet.Tables["zaliczki"].Rows.Count > 0;
	        bandZamowienie.Visible = dataSet.Tables.Contains("POZNAZW") && dataSet.Tables["POZNAZW"].Rows.Count > 0;
	        // The description band needs a first DOKUMENT row with a non-empty OPIS.
	        bandOpis.Visible = dataSet.Tables.Contains("DOKUMENT") && dataSet.Tables["DOKUMENT"].Rows.Count > 0 && dataSet.Tables["DOKUMENT"].Rows[0]["OPIS"].ToString().Length > 0;
	        // The discount total is parsed with the current culture, and the band shows only when
	        // it is strictly above 0.01: a total of 0.01 keeps it hidden, while 0.02 shows it.
	        bandRabat.Visible = decimal.Parse(Parameters["sumaRabatow"].Value.ToString()) > 0.01m;
			if (dataSet.Tables["DOKUMENT"].Rows[0]["WALKOD"].ToString() != "PLN" && dataSet.Tables["DOKUMENTPOWIAZANY"].Rows.Count > 0)
            {
                // For a currency other than PLN, the exchange rate taken from the document's WART
                // field is added to the notes on the first related-document row, when there is one.
                dataSet.Tables["DOKUMENTPOWIAZANY"].Rows[0]["UWAGI"] += "\r\nKurs waluty: ";
                dataSet.Tables["DOKUMENTPOWIAZANY"].Rows[0]["UWAGI"] += dataSet.Tables["DOKUMENT"].Rows[0]["WART"].ToString();
            }
        }

        /// <summary>
        /// Gives the subreport the same DataSet as the main report, so it reads the same tables.
        /// </summary>
        private void xrSubreport1_BeforePrint(object sender, PrintEventArgs e)
        {
	        ((XRSubreport)sender).ReportSource.DataSource = DataSource;
        }

        /// <summary>
        /// Hands the advance subreport the invoice model and sets its column widths to match the
        /// item columns, so its values sit under the main table.
        /// </summary>
        private void zaliczkiSubreport_BeforePrint(object sender, PrintEventArgs e)
        {
            var subreport = ((Faktura2015_Zaliczki)subZaliczki.ReportSource);
            subreport.DataSourceModel = (TeldaNix.Wydruki.Model.Rachunki.Faktura2015Model)objectDataSource1.DataSource;

            // The number column takes whatever width is left after the four value columns. For
            // example, a 700-wide subreport with value columns of 80, 40, 70 and 90 leaves 420.
            float width = subZaliczki.WidthF
                          - (xrKolumnaWartNetto.WidthF + xrKolumnaVat.WidthF
                                                       + xrKolumnaVatWartosc.WidthF + xrKolumnaWartBrutto.WidthF);
            subreport.rowNumer.WidthF = width;
            subreport.rowWartNetto.WidthF = xrKolumnaWartNetto.WidthF;
            subreport.rowVatProc.WidthF = xrKolumnaVat.WidthF;
            subreport.rowWartVat.WidthF = xrKolumnaVatWartosc.WidthF;
            subreport.rowWartBrutto.WidthF = xrKolumnaWartBrutto.WidthF;
        }

        /// <summary>
        /// Like xrSubreport1, this subreport prints from the main report's DataSet.
        /// </summary>
        private void xrSubreport3_BeforePrint(object sender, PrintEventArgs e)
        {
            ((XRSubreport)sender).ReportSource.DataSource = DataSource;
        }

        /// <summary>
        /// Sizes the totals row just before it prints, so it follows whichever optional columns are
        /// currently in xrTableRow9.
        /// </summary>
        private void xrTableRow14_BeforePrint(object sender, PrintEventArgs e)
        {
            float odstepWidth = 0;
            // Adds up the widths of the visible cells that come before the net-value column. For
            // example, visible cells of 30, 200 and 50 give a 280-wide gap. Cells removed by the
            // Pokazuj properties are no longer in the row and add nothing; if the net-value cell
            // is missing, every visible cell counts.
            foreach (XRTableCell cell in xrTableRow9.Cells)
            {
                if (cell == xrKolumnaWartNetto)
                {
                    break;
                }

                if (cell.Visible) odstepWidth += cell.WidthF;
            }
            xrOdstep.WidthF = odstepWidth;
            // The four value cells copy the header widths, so each total lines up under its
            // column.
            xrWartNetto.WidthF = xrKolumnaWartNetto.WidthF;
            xrVatProc.WidthF = xrKolumnaVat.WidthF;
            xrVatWart.WidthF = xrKolumnaVatWartosc.WidthF;
            xrWartBrutto.WidthF = xrKolumnaWartBrutto.WidthF;
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
