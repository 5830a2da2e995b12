/*
 * Builds a printable order card as a DevExpress report with a header, vehicle and attribute
 * subreports, a table of Pozycje, totals, remarks, signatures, an optional checklist and a Code128
 * barcode in the page footer. Callers assign DataBinding, which stores the model in
 * objectDataSource1, passes its Atrybuty, ListaKontrolna and the whole model to the three
 * subreports, and shows or hides the optional bands. KtoreKolumny picks one of two item tables,
 * and OdNetto rebinds the price columns of the seven-column table. DataBinding and
 * PokazujWartoscZleceniaPrzedRabatem both run UkryjTekstRabatuJesliPotrzeba, which writes into the
 * bound model. For that reason, set the flag to true before assigning data.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.UI;
using Dapper;
using TeldaNix.Wydruki.Model;

#endregion

namespace TeldaNix.Wydruki.Zlecenia {
    public class KartaZleceniaPozycje : XtraReport 
    {
        /// <summary>
        /// Defaults to false, which makes UkryjTekstRabatuJesliPotrzeba overwrite the model's
        /// BezRabatu totals.
        /// </summary>
        private bool _pokazujWartoscZleceniaPrzedRabatem;
        /// <summary>
        /// Only stored and returned by KtoreKolumny; the band changes happen in its setter.
        /// </summary>
        private Kolumny _ktoreKolumny;

        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel2;
        private ObjectDataSource objectDataSource1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private SubBand SubBand1;
        private XRSubreport subRapAtrybuty;
        private XRSubreport subRapPojazdOpis;
        private XRLabel xrLabel3;
        private DetailReportBand DetailReport;
        private DetailBand Detail;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private GroupHeaderBand headerNettoAlboBrutto;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel11;
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private SubBand bandPodpisy;
        private SubBand bandUwagiPod;
        private XRLabel xrLabel6;
        private SubBand bandListaKontrolna;
        private XRLabel xrLabel7;
        private XRSubreport subRapListaKontrolna;
        private XRRichText txtWartosci;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private XRRichText xrRichText3;
        private XRBarCode xrBarCode1;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel labPodpisMechanika;
        private XRLabel xrLabel12;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel labPodpisMechanikaDots;
        private XRLabel xrLabel20;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell13;
        private GroupHeaderBand headerSzczegoly;
        private GroupHeaderBand headerNettoBrutto;
        private SubBand bandNettoBrutto;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private SubBand bandNettoAlboBrutto;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private SubBand bandUwagi;
        private XRLabel xrLabel5;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel10;
        private XRPictureBox xrPictureBox2;
        private XRShape xrShape1;
        private GroupHeaderBand band_GrupowanieTyp;
        private XRLabel xrLabel13;
        private XRLine xrLine2;
        /// <summary>
        /// Owns objectDataSource1, which is created with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every property below reaches into controls created here, so nothing may run before this
        /// call.
        /// </summary>
        public KartaZleceniaPozycje()
        {
            InitializeComponent();
        }

        public KartaZleceniaModel DataBinding
        {
            // Until DataBinding is assigned, DataSource still holds typeof(KartaZleceniaModel)
            // from InitializeComponent, so this cast throws InvalidCastException.
            get {  return (KartaZleceniaModel)objectDataSource1.DataSource; }
            set
            {
                // value is dereferenced on the following lines, so null ends in a
                // NullReferenceException.
                objectDataSource1.DataSource = value;
                subRapAtrybuty.ReportSource.DataSource = value.Atrybuty;
                subRapListaKontrolna.ReportSource.DataSource = value.ListaKontrolna;
                ((ZleceniePojazdOrazOpis) subRapPojazdOpis.ReportSource).DataBinding = value;

                // For example, Id 42 gives "$Z42", which replaces the placeholder text set in
                // InitializeComponent.
                xrBarCode1.Text = $"$Z{value.Id}";
                // Null and empty lists both hide the checklist header and subreport.
                bandListaKontrolna.Visible = value.ListaKontrolna != null && value.ListaKontrolna.Count > 0;
                bandUwagi.Visible = !String.IsNullOrWhiteSpace(value.Uwagi);
                bandUwagiPod.Visible = !String.IsNullOrWhiteSpace(value.UwagiPod);
                // Runs last, so it reads the model that was just assigned.
                UkryjTekstRabatuJesliPotrzeba();
            }
        }

        public bool PodpisMechanika
        {
            get {return labPodpisMechanika.Visible; }
            // The caption and the dashed signature line above it always share one visibility.
            set { labPodpisMechanikaDots.Visible = labPodpisMechanika.Visible = value; }
        }

        public bool PokazujWartoscZleceniaPrzedRabatem
        {
            get { return _pokazujWartoscZleceniaPrzedRabatem; }
            set 
            { 
                _pokazujWartoscZleceniaPrzedRabatem = value;
                UkryjTekstRabatuJesliPotrzeba();
            }
        }

        /// <summary>
        /// When the flag is false, copies the discounted Netto and Brutto into NettoBezRabatu and
        /// BruttoBezRabatu of the caller's model. Anything bound to those fields then shows
        /// discounted amounts. Setting the flag to true later does not restore the overwritten
        /// values.
        /// </summary>
        private void UkryjTekstRabatuJesliPotrzeba()
        {
            if(PokazujWartoscZleceniaPrzedRabatem) return;
            var dane = (objectDataSource1.DataSource as KartaZleceniaModel);
            if (dane == null) return;
            dane.Wartosci.NettoBezRabatu = dane.Wartosci.Netto;
            dane.Wartosci.BruttoBezRabatu = dane.Wartosci.Brutto;
        }

        /// <summary>
        /// The setter below only tests equality with Netto and Brutto. Any other value, including
        /// an undefined cast int, selects the nine-column layout.
        /// </summary>
        public enum Kolumny
        {
            Netto = 5,
            Brutto = 7,
            NettoBrutto = 10
        }
        public Kolumny KtoreKolumny
        {
            get { return _ktoreKolumny; }
            set
            {
                _ktoreKolumny = value;
                // The bands hidden here are never made visible again. Assigning a second,
                // different layout to the same instance therefore hides both tables.
                if (value == Kolumny.Netto || value == Kolumny.Brutto)
                {
                    headerNettoBrutto.Visible = false;
                    bandNettoBrutto.Visible = false;
                    OdNetto(value == Kolumny.Netto);
                }
                else
                {
                    headerNettoAlboBrutto.Visible = false;
                    bandNettoAlboBrutto.Visible = false;
                }

            }
        }
        /// <summary>
        /// true binds the seven-column table to CenaNetto and WartoscNetto, and false binds it to
        /// CenaBrutto and WartoscBrutto. The headers are retitled to match. Bindings are cleared
        /// first so that each cell keeps exactly one Text binding.
        /// </summary>
        public void OdNetto(bool value)
        {
            xrTableCell5.Text = value ? "Cena" + Environment.NewLine + "Netto" : "Cena" + Environment.NewLine + "Brutto";
            var wn = new ExpressionBinding("BeforePrint", "Text", value ? "[CenaNetto]" : "[CenaBrutto]");
            xrTableCell11.ExpressionBindings.Clear();
            xrTableCell11.ExpressionBindings.Add(wn);

            xrTableCell6.Text = value ? "Wartość" + Environment.NewLine + "Netto" : "Wartość" + Environment.NewLine + "Brutto";
            var w = new ExpressionBinding("BeforePrint", "Text", value ? "[WartoscNetto]" : "[WartoscBrutto]");
            xrTableCell12.ExpressionBindings.Clear();
            xrTableCell12.ExpressionBindings.Add(w);
        }

        /// <summary>
        /// The getter always reports false. Assigning false disposes the TowTyp grouping band for
        /// good, while true leaves it as it is.
        /// </summary>
        public bool PokazujGrupyTowTyp
        {
            get { return false; }
            set
            {
                if(!value) band_GrupowanieTyp.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout: DetailReport walks Pozycje with group headers at levels 1–3 and
        /// groups by TowTyp ascending. DetailReport1 has no data member and carries the remarks,
        /// signatures and checklist bands. The subreport sources are created here, and DataBinding
        /// depends on subRapPojazdOpis holding a ZleceniePojazdOrazOpis.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(KartaZleceniaPozycje));
            var shapeRectangle1 = new ShapeRectangle();
            var code128Generator1 = new Code128Generator();
            topMarginBand1 = new TopMarginBand();
            detailBand1 = new DetailBand();
            bottomMarginBand1 = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            xrPictureBox1 = new XRPictureBox();
            xrRichText2 = new XRRichText();
            xrRichText1 = new XRRichText();
            xrLabel4 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            SubBand1 = new SubBand();
            xrLabel10 = new XRLabel();
            xrPictureBox2 = new XRPictureBox();
            xrLabel3 = new XRLabel();
            xrShape1 = new XRShape();
            DetailReport = new DetailReportBand();
            Detail = new DetailBand();
            bandNettoBrutto = new SubBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell15 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            bandNettoAlboBrutto = new SubBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            headerNettoAlboBrutto = new GroupHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            GroupFooter1 = new GroupFooterBand();
            xrRichText3 = new XRRichText();
            xrLine1 = new XRLine();
            txtWartosci = new XRRichText();
            headerSzczegoly = new GroupHeaderBand();
            xrLabel11 = new XRLabel();
            headerNettoBrutto = new GroupHeaderBand();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell24 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            xrTableCell30 = new XRTableCell();
            xrTableCell31 = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            band_GrupowanieTyp = new GroupHeaderBand();
            xrLine2 = new XRLine();
            xrLabel13 = new XRLabel();
            DetailReport1 = new DetailReportBand();
            Detail1 = new DetailBand();
            bandUwagi = new SubBand();
            xrLabel5 = new XRLabel();
            bandPodpisy = new SubBand();
            xrLabel8 = new XRLabel();
            xrLabel9 = new XRLabel();
            labPodpisMechanika = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel18 = new XRLabel();
            labPodpisMechanikaDots = new XRLabel();
            xrLabel20 = new XRLabel();
            bandUwagiPod = new SubBand();
            xrLabel6 = new XRLabel();
            bandListaKontrolna = new SubBand();
            xrLabel7 = new XRLabel();
            xrBarCode1 = new XRBarCode();
            PageFooter = new PageFooterBand();
            subRapPojazdOpis = new XRSubreport();
            subRapAtrybuty = new XRSubreport();
            objectDataSource1 = new ObjectDataSource(components);
            subRapListaKontrolna = new XRSubreport();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWartosci).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 20F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            detailBand1.Expanded = false;
            detailBand1.HeightF = 0F;
            detailBand1.Name = "detailBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 20F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrPictureBox1, xrRichText2, xrRichText1, xrLabel4, xrLabel1, xrLabel2 });
            ReportHeader.HeightF = 126F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.SubBands.AddRange(new SubBand[] { SubBand1 });
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = BorderSide.None;
            xrPictureBox1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "ImageSource", "[Zleceniobiorca].[LogoNaglowek]") });
            xrPictureBox1.LocationFloat = new PointFloat(552F, 30F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(220F, 96F);
            xrPictureBox1.Sizing = ImageSizeMode.ZoomImage;
            xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrRichText2
            // 
            xrRichText2.BorderColor = Color.DimGray;
            xrRichText2.Borders = BorderSide.None;
            xrRichText2.Font = new Font("Lato", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            xrRichText2.ForeColor = Color.DimGray;
            xrRichText2.LocationFloat = new PointFloat(276F, 42F);
            xrRichText2.Name = "xrRichText2";
            xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            xrRichText2.SizeF = new SizeF(270F, 42F);
            xrRichText2.StylePriority.UseBorderColor = false;
            xrRichText2.StylePriority.UseBorders = false;
            xrRichText2.StylePriority.UseForeColor = false;
            // 
            // xrRichText1
            // 
            xrRichText1.Borders = BorderSide.None;
            xrRichText1.Font = new Font("Lato", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            xrRichText1.LocationFloat = new PointFloat(0F, 42F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new SizeF(270F, 42F);
            xrRichText1.StylePriority.UseBorders = false;
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new PointFloat(600.0833F, 0F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(172.9167F, 29.25F);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "[DataUtworzenia!yyyy.MM.dd HH:mm]\r\n[ISO]";
            xrLabel4.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            xrLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Numer]") });
            xrLabel1.Font = new Font("Lato Heavy", 16F);
            xrLabel1.ForeColor = Color.DimGray;
            xrLabel1.LocationFloat = new PointFloat(251.3889F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(256.2501F, 29.25F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.BorderColor = Color.Empty;
            xrLabel2.Font = new Font("Lato Black", 16F, FontStyle.Bold);
            xrLabel2.ForeColor = Color.Gray;
            xrLabel2.LocationFloat = new PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(201.0417F, 29.25F);
            xrLabel2.StylePriority.UseBorderColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.Text = "KARTA ZLECENIA";
            // 
            // SubBand1
            // 
            SubBand1.Controls.AddRange(new XRControl[] { xrLabel10, xrPictureBox2, xrLabel3, subRapPojazdOpis, xrShape1, subRapAtrybuty });
            SubBand1.HeightF = 185.6495F;
            SubBand1.Name = "SubBand1";
            // 
            // xrLabel10
            // 
            xrLabel10.BackColor = Color.White;
            xrLabel10.LocationFloat = new PointFloat(572.273F, 5.00001F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(184.8241F, 15.70834F);
            xrLabel10.StylePriority.UseBackColor = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Schemat uszkodzeń samochodu";
            xrLabel10.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new PointFloat(572.273F, 22.51991F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new SizeF(184.8241F, 110.8743F);
            xrPictureBox2.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = Color.Empty;
            xrLabel3.Font = new Font("Lato Heavy", 15F);
            xrLabel3.ForeColor = Color.Gray;
            xrLabel3.LocationFloat = new PointFloat(0F, 7.019218F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(401.3622F, 26.25F);
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.Text = "DANE POJAZDU / URZĄDZENIA";
            // 
            // xrShape1
            // 
            xrShape1.BorderDashStyle = BorderDashStyle.DashDot;
            xrShape1.LocationFloat = new PointFloat(560.3264F, 2.019218F);
            xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 15;
            xrShape1.Shape = shapeRectangle1;
            xrShape1.SizeF = new SizeF(208.2291F, 134.375F);
            xrShape1.StylePriority.UseBorderDashStyle = false;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail, headerNettoAlboBrutto, GroupFooter1, headerSzczegoly, headerNettoBrutto, band_GrupowanieTyp });
            DetailReport.DataMember = "Pozycje";
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.SubBands.AddRange(new SubBand[] { bandNettoBrutto, bandNettoAlboBrutto });
            // 
            // bandNettoBrutto
            // 
            bandNettoBrutto.Controls.AddRange(new XRControl[] { xrTable3 });
            bandNettoBrutto.HeightF = 18F;
            bandNettoBrutto.Name = "bandNettoBrutto";
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new PointFloat(0F, 2F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(773F, 15F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.BorderColor = Color.Silver;
            xrTableRow3.BorderDashStyle = BorderDashStyle.Solid;
            xrTableRow3.Borders = BorderSide.Bottom;
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell15, xrTableCell16, xrTableCell17, xrTableCell18, xrTableCell19, xrTableCell20, xrTableCell21, xrTableCell22, xrTableCell23 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.StylePriority.UseBorderColor = false;
            xrTableRow3.StylePriority.UseBorderDashStyle = false;
            xrTableRow3.StylePriority.UseBorders = false;
            xrTableRow3.Weight = 6.8999999999999995D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Lp]") });
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            xrTableCell15.StylePriority.UsePadding = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.TextAlignment = TextAlignment.TopRight;
            xrTableCell15.Weight = 0.04518610223936473D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Nazwa]") });
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.Weight = 0.4722781739698627D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Ilosc]") });
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.TextAlignment = TextAlignment.TopRight;
            xrTableCell17.TextFormatString = "{0:0.###}";
            xrTableCell17.Weight = 0.05962045999803035D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Jm]") });
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.Weight = 0.03294819099747505D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Rabat]") });
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.TextAlignment = TextAlignment.TopRight;
            xrTableCell19.TextFormatString = "{0:###.##}";
            xrTableCell19.Weight = 0.07160745039782132D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CenaNetto]") });
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.TextAlignment = TextAlignment.TopRight;
            xrTableCell20.TextFormatString = "{0:n}";
            xrTableCell20.Weight = 0.12049643266693175D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CenaBrutto]") });
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.TextAlignment = TextAlignment.TopRight;
            xrTableCell21.TextFormatString = "{0:n}";
            xrTableCell21.Weight = 0.12049615687291695D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[WartoscNetto]") });
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.TextAlignment = TextAlignment.TopRight;
            xrTableCell22.TextFormatString = "{0:# ### ### ##0.00}";
            xrTableCell22.Weight = 0.12049615687291693D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[WartoscBrutto]") });
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.TextAlignment = TextAlignment.TopRight;
            xrTableCell23.TextFormatString = "{0:n}";
            xrTableCell23.Weight = 0.12116583070654312D;
            // 
            // bandNettoAlboBrutto
            // 
            bandNettoAlboBrutto.Controls.AddRange(new XRControl[] { xrTable2 });
            bandNettoAlboBrutto.HeightF = 18F;
            bandNettoAlboBrutto.Name = "bandNettoAlboBrutto";
            // 
            // xrTable2
            // 
            xrTable2.Font = new Font("Lato", 8.25F);
            xrTable2.LocationFloat = new PointFloat(6.103516E-05F, 2F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(773F, 15F);
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.BorderColor = Color.Silver;
            xrTableRow2.BorderDashStyle = BorderDashStyle.Solid;
            xrTableRow2.Borders = BorderSide.Bottom;
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell14, xrTableCell11, xrTableCell12 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseBorderColor = false;
            xrTableRow2.StylePriority.UseBorderDashStyle = false;
            xrTableRow2.StylePriority.UseBorders = false;
            xrTableRow2.Weight = 8.551286010742187D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Lp]") });
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = TextAlignment.TopRight;
            xrTableCell7.Weight = 0.13460054656366802D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Nazwa]") });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 2.000187418076895D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Ilosc]") });
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = TextAlignment.TopRight;
            xrTableCell9.TextFormatString = "{0:0.###}";
            xrTableCell9.Weight = 0.22493713154018258D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Jm]") });
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = TextAlignment.TopCenter;
            xrTableCell10.Weight = 0.12349556611275167D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Rabat]") });
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.TextAlignment = TextAlignment.TopCenter;
            xrTableCell14.TextFormatString = "{0:###.##}";
            xrTableCell14.Weight = 0.22097389279919494D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CenaBrutto]") });
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = TextAlignment.TopRight;
            xrTableCell11.TextFormatString = "{0:n}";
            xrTableCell11.Weight = 0.3813682363324731D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[WartoscBrutto]") });
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.TopRight;
            xrTableCell12.TextFormatString = "{0:n}";
            xrTableCell12.Weight = 0.38264531587190764D;
            // 
            // headerNettoAlboBrutto
            // 
            headerNettoAlboBrutto.Controls.AddRange(new XRControl[] { xrTable1 });
            headerNettoAlboBrutto.HeightF = 38.81391F;
            headerNettoAlboBrutto.Level = 1;
            headerNettoAlboBrutto.Name = "headerNettoAlboBrutto";
            // 
            // xrTable1
            // 
            xrTable1.Font = new Font("Lato", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0, 0, 0, 5, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(772.7155F, 36.21795F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.BorderColor = Color.DimGray;
            xrTableRow1.Borders = BorderSide.Bottom;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell13, xrTableCell5, xrTableCell6 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseBorderColor = false;
            xrTableRow1.StylePriority.UseBorders = false;
            xrTableRow1.StylePriority.UseTextAlignment = false;
            xrTableRow1.TextAlignment = TextAlignment.BottomCenter;
            xrTableRow1.Weight = 13.260207300296141D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(0, 3, 0, 5, 100F);
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Lp";
            xrTableCell1.TextAlignment = TextAlignment.BottomRight;
            xrTableCell1.Weight = 0.13460052549471485D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 0, 0, 5, 100F);
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Nazwa";
            xrTableCell2.TextAlignment = TextAlignment.BottomLeft;
            xrTableCell2.Weight = 2.0001869359497175D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Ilość";
            xrTableCell3.TextAlignment = TextAlignment.BottomRight;
            xrTableCell3.Weight = 0.2249372516067181D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Jm";
            xrTableCell4.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell4.Weight = 0.123495298573243D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Rabat %";
            xrTableCell13.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell13.Weight = 0.2209741565754932D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Cena\r\nBrutto";
            xrTableCell5.TextAlignment = TextAlignment.BottomRight;
            xrTableCell5.Weight = 0.3813682391592198D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Wartość\r\nBrutto";
            xrTableCell6.TextAlignment = TextAlignment.BottomRight;
            xrTableCell6.Weight = 0.3813681004839389D;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrRichText3, xrLine1, txtWartosci });
            GroupFooter1.HeightF = 48.2083F;
            GroupFooter1.Level = 1;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrRichText3
            // 
            xrRichText3.Font = new Font("Lato", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            xrRichText3.LocationFloat = new PointFloat(2.822582F, 9.999984F);
            xrRichText3.Name = "xrRichText3";
            xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            xrRichText3.SizeF = new SizeF(198.2191F, 32.99999F);
            // 
            // xrLine1
            // 
            xrLine1.BorderColor = Color.DimGray;
            xrLine1.ForeColor = Color.DimGray;
            xrLine1.LocationFloat = new PointFloat(0F, 42.99997F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(773F, 2F);
            xrLine1.StylePriority.UseBorderColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // txtWartosci
            // 
            txtWartosci.Font = new Font("Lato", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            txtWartosci.LocationFloat = new PointFloat(280.5836F, 9.999984F);
            txtWartosci.Name = "txtWartosci";
            txtWartosci.SerializableRtfString = resources.GetString("txtWartosci.SerializableRtfString");
            txtWartosci.SizeF = new SizeF(492.4166F, 33F);
            // 
            // headerSzczegoly
            // 
            headerSzczegoly.Controls.AddRange(new XRControl[] { xrLabel11 });
            headerSzczegoly.HeightF = 22.88691F;
            headerSzczegoly.Level = 3;
            headerSzczegoly.Name = "headerSzczegoly";
            // 
            // xrLabel11
            // 
            xrLabel11.BorderColor = Color.Empty;
            xrLabel11.Font = new Font("Lato Heavy", 15F);
            xrLabel11.ForeColor = Color.Gray;
            xrLabel11.LocationFloat = new PointFloat(0F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(401.3622F, 22.88691F);
            xrLabel11.StylePriority.UseBorderColor = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "WYKAZ SZCZEGÓŁOWY";
            xrLabel11.TextAlignment = TextAlignment.TopLeft;
            // 
            // headerNettoBrutto
            // 
            headerNettoBrutto.Controls.AddRange(new XRControl[] { xrTable4 });
            headerNettoBrutto.HeightF = 37.03102F;
            headerNettoBrutto.Level = 2;
            headerNettoBrutto.Name = "headerNettoBrutto";
            // 
            // xrTable4
            // 
            xrTable4.LocationFloat = new PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new SizeF(772.5555F, 35.6412F);
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell24, xrTableCell25, xrTableCell26, xrTableCell27, xrTableCell28, xrTableCell29, xrTableCell30, xrTableCell31, xrTableCell32 });
            xrTableRow4.Font = new Font("Lato", 9F, FontStyle.Bold);
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 5, 100F);
            xrTableRow4.StylePriority.UseFont = false;
            xrTableRow4.StylePriority.UsePadding = false;
            xrTableRow4.StylePriority.UseTextAlignment = false;
            xrTableRow4.TextAlignment = TextAlignment.BottomRight;
            xrTableRow4.Weight = 10.55115840277033D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(0, 3, 0, 5, 100F);
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "Lp";
            xrTableCell24.TextAlignment = TextAlignment.BottomRight;
            xrTableCell24.Weight = 0.04518608572372738D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 0, 0, 5, 100F);
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Nazwa";
            xrTableCell25.TextAlignment = TextAlignment.BottomLeft;
            xrTableCell25.Weight = 0.4722781605226759D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "Ilosc";
            xrTableCell26.TextAlignment = TextAlignment.BottomRight;
            xrTableCell26.Weight = 0.059620547207433226D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "Jm";
            xrTableCell27.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell27.Weight = 0.03294806489902522D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Rabat %";
            xrTableCell28.TextAlignment = TextAlignment.BottomRight;
            xrTableCell28.Weight = 0.07160752376112016D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "Cena \r\nNetto";
            xrTableCell29.TextAlignment = TextAlignment.BottomRight;
            xrTableCell29.Weight = 0.1204962373128379D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Cena \r\nBrutto";
            xrTableCell30.TextAlignment = TextAlignment.BottomRight;
            xrTableCell30.Weight = 0.12049624880425525D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.Text = "Wartość\r\nNetto";
            xrTableCell31.TextAlignment = TextAlignment.BottomRight;
            xrTableCell31.Weight = 0.12049624880425519D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "Wartość \r\nBrutto";
            xrTableCell32.TextAlignment = TextAlignment.BottomRight;
            xrTableCell32.Weight = 0.12049622582142064D;
            // 
            // band_GrupowanieTyp
            // 
            band_GrupowanieTyp.Controls.AddRange(new XRControl[] { xrLine2, xrLabel13 });
            band_GrupowanieTyp.GroupFields.AddRange(new GroupField[] { new GroupField("TowTyp", XRColumnSortOrder.Ascending) });
            band_GrupowanieTyp.HeightF = 22F;
            band_GrupowanieTyp.Name = "band_GrupowanieTyp";
            // 
            // xrLine2
            // 
            xrLine2.BorderColor = Color.Black;
            xrLine2.ForeColor = Color.Silver;
            xrLine2.LocationFloat = new PointFloat(0F, 20F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(774F, 2F);
            xrLine2.StylePriority.UseBorderColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrLabel13
            // 
            xrLabel13.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Iif([TowTyp]=1,'Części',[TowTyp]=2,'Usługi','Inne')") });
            xrLabel13.Font = new Font("Lato", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            xrLabel13.LocationFloat = new PointFloat(6F, 2F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(195.0417F, 18F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = TextAlignment.TopLeft;
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new Band[] { Detail1 });
            DetailReport1.Expanded = false;
            DetailReport1.Level = 1;
            DetailReport1.Name = "DetailReport1";
            // 
            // Detail1
            // 
            Detail1.HeightF = 0F;
            Detail1.Name = "Detail1";
            Detail1.SubBands.AddRange(new SubBand[] { bandUwagi, bandPodpisy, bandUwagiPod, bandListaKontrolna });
            // 
            // bandUwagi
            // 
            bandUwagi.Controls.AddRange(new XRControl[] { xrLabel5 });
            bandUwagi.HeightF = 26F;
            bandUwagi.Name = "bandUwagi";
            // 
            // xrLabel5
            // 
            xrLabel5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Uwagi]") });
            xrLabel5.Font = new Font("Lato", 7F);
            xrLabel5.LocationFloat = new PointFloat(0.2947489F, 6.125F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(772.4106F, 19.875F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "xrLabel5";
            // 
            // bandPodpisy
            // 
            bandPodpisy.Controls.AddRange(new XRControl[] { xrLabel8, xrLabel9, labPodpisMechanika, xrLabel12, xrLabel17, xrLabel18, labPodpisMechanikaDots, xrLabel20 });
            bandPodpisy.HeightF = 132.8947F;
            bandPodpisy.Name = "bandPodpisy";
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = BorderSide.None;
            xrLabel8.Font = new Font("Lato", 8F);
            xrLabel8.LocationFloat = new PointFloat(0.2947489F, 10F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(175F, 15.97222F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "przyjmujący zlecenie";
            xrLabel8.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = BorderSide.None;
            xrLabel9.Font = new Font("Lato", 8F);
            xrLabel9.LocationFloat = new PointFloat(183.2948F, 10F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(175F, 15.97222F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "zleceniodawca";
            xrLabel9.TextAlignment = TextAlignment.TopCenter;
            // 
            // labPodpisMechanika
            // 
            labPodpisMechanika.Borders = BorderSide.None;
            labPodpisMechanika.Font = new Font("Lato", 8F);
            labPodpisMechanika.LocationFloat = new PointFloat(366.2948F, 10F);
            labPodpisMechanika.Name = "labPodpisMechanika";
            labPodpisMechanika.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labPodpisMechanika.SizeF = new SizeF(175F, 15.97222F);
            labPodpisMechanika.StylePriority.UseBorders = false;
            labPodpisMechanika.StylePriority.UseFont = false;
            labPodpisMechanika.StylePriority.UseTextAlignment = false;
            labPodpisMechanika.Text = "mechanik wykonujący";
            labPodpisMechanika.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = BorderSide.None;
            xrLabel12.Font = new Font("Lato", 8F);
            xrLabel12.LocationFloat = new PointFloat(550.6571F, 10F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(222F, 15.97222F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "pokwitowanie odbioru pojazdu/urządzenia";
            // 
            // xrLabel17
            // 
            xrLabel17.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel17.Borders = BorderSide.Top;
            xrLabel17.Font = new Font("Lato", 7F);
            xrLabel17.LocationFloat = new PointFloat(0.2947489F, 80.55555F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new SizeF(175F, 36.80555F);
            xrLabel17.StylePriority.UseBorderDashStyle = false;
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UsePadding = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel18
            // 
            xrLabel18.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel18.Borders = BorderSide.Top;
            xrLabel18.Font = new Font("Lato", 7F);
            xrLabel18.LocationFloat = new PointFloat(183.2948F, 80.55556F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new SizeF(175F, 36.80555F);
            xrLabel18.StylePriority.UseBorderDashStyle = false;
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.TextAlignment = TextAlignment.TopCenter;
            // 
            // labPodpisMechanikaDots
            // 
            labPodpisMechanikaDots.BorderDashStyle = BorderDashStyle.Dash;
            labPodpisMechanikaDots.Borders = BorderSide.Top;
            labPodpisMechanikaDots.Font = new Font("Lato", 7F);
            labPodpisMechanikaDots.LocationFloat = new PointFloat(366.2948F, 80.55556F);
            labPodpisMechanikaDots.Name = "labPodpisMechanikaDots";
            labPodpisMechanikaDots.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labPodpisMechanikaDots.SizeF = new SizeF(175F, 36.80555F);
            labPodpisMechanikaDots.StylePriority.UseBorderDashStyle = false;
            labPodpisMechanikaDots.StylePriority.UseBorders = false;
            labPodpisMechanikaDots.StylePriority.UseFont = false;
            labPodpisMechanikaDots.StylePriority.UseTextAlignment = false;
            labPodpisMechanikaDots.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel20
            // 
            xrLabel20.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel20.Borders = BorderSide.Top;
            xrLabel20.Font = new Font("Lato", 7F);
            xrLabel20.LocationFloat = new PointFloat(556.2126F, 80.55556F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(216.7875F, 51.1111F);
            xrLabel20.StylePriority.UseBorderDashStyle = false;
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "potwierdzam wykonanie napraw w zleconym zakresie oraz kwituję odbiór pojazdu (kompelnty, bez uszkodzeń, wraz z wysposażenim), kluczyków oraz dokukemntów";
            xrLabel20.TextAlignment = TextAlignment.TopCenter;
            // 
            // bandUwagiPod
            // 
            bandUwagiPod.Controls.AddRange(new XRControl[] { xrLabel6 });
            bandUwagiPod.HeightF = 25.34723F;
            bandUwagiPod.Name = "bandUwagiPod";
            // 
            // xrLabel6
            // 
            xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[UwagiPod]") });
            xrLabel6.Font = new Font("Lato", 7F);
            xrLabel6.LocationFloat = new PointFloat(0F, 3.055572F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(773.0002F, 20.10416F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "xrLabel6";
            // 
            // bandListaKontrolna
            // 
            bandListaKontrolna.Controls.AddRange(new XRControl[] { xrLabel7, subRapListaKontrolna });
            bandListaKontrolna.HeightF = 107.2917F;
            bandListaKontrolna.Name = "bandListaKontrolna";
            // 
            // xrLabel7
            // 
            xrLabel7.BorderColor = Color.Empty;
            xrLabel7.Font = new Font("Lato Heavy", 15F);
            xrLabel7.ForeColor = Color.Gray;
            xrLabel7.LocationFloat = new PointFloat(0F, 9.847237F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(401.3622F, 29.25F);
            xrLabel7.StylePriority.UseBorderColor = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.Text = "LISTA KONTROLNA";
            // 
            // xrBarCode1
            // 
            xrBarCode1.AutoModule = true;
            xrBarCode1.LocationFloat = new PointFloat(0F, 0F);
            xrBarCode1.Name = "xrBarCode1";
            xrBarCode1.Padding = new PaddingInfo(10, 10, 0, 0, 100F);
            xrBarCode1.ShowText = false;
            xrBarCode1.SizeF = new SizeF(152.8302F, 16.33335F);
            xrBarCode1.Symbology = code128Generator1;
            xrBarCode1.Text = "$Z88796";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrBarCode1 });
            PageFooter.HeightF = 19.44444F;
            PageFooter.Name = "PageFooter";
            // 
            // subRapPojazdOpis
            // 
            subRapPojazdOpis.LocationFloat = new PointFloat(0.2947913F, 33.26922F);
            subRapPojazdOpis.Name = "subRapPojazdOpis";
            subRapPojazdOpis.ReportSource = new ZleceniePojazdOrazOpis();
            subRapPojazdOpis.SizeF = new SizeF(553.1696F, 152.3803F);
            // 
            // subRapAtrybuty
            // 
            subRapAtrybuty.CanShrink = true;
            subRapAtrybuty.LocationFloat = new PointFloat(556.2127F, 126.3942F);
            subRapAtrybuty.Name = "subRapAtrybuty";
            subRapAtrybuty.ReportSource = new WarsztatowaKartaPracy_Atrybuty();
            subRapAtrybuty.SizeF = new SizeF(212.3428F, 59.25531F);
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(KartaZleceniaModel);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // subRapListaKontrolna
            // 
            subRapListaKontrolna.LocationFloat = new PointFloat(0.2947489F, 46.38888F);
            subRapListaKontrolna.Name = "subRapListaKontrolna";
            subRapListaKontrolna.ReportSource = new ListaKontrolna();
            subRapListaKontrolna.SizeF = new SizeF(772.4106F, 60.90277F);
            // 
            // KartaZleceniaPozycje
            // 
            Bands.AddRange(new Band[] { topMarginBand1, detailBand1, bottomMarginBand1, ReportHeader, DetailReport, DetailReport1, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource1 });
            DataSource = objectDataSource1;
            Font = new Font("Lato", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            Margins = new Margins(26, 27, 20, 20);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = PaperKind.A4;
            ShowPreviewMarginLines = false;
            Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText3).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtWartosci).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
