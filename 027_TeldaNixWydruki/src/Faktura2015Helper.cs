/*
 * Ties an invoice report to its VAT and payment-QR sub-bands. The constructor makes the VAT
 * subreport print from the main report's data. Setting QrCodePlatnosc shows or hides the QR
 * sub-band and fills its barcode. Lookups take the first match.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace TeldaNix.Wydruki
{
    public class Faktura2015Helper
    {
        private readonly XtraReport _rpt;
        private QRCodePlatnosc _qrCodePlatnosc;

        public Faktura2015Helper(XtraReport rpt)
        {
            _rpt = rpt;

            // Precondition: the "bandVat" sub-band and an XRSubreport inside it must exist, as the
            // next lines use them directly.
            var subBandVat = FindSubBand("bandVat");
            var subreportVat = (XRSubreport)FindControl(subBandVat.Controls, typeof(XRSubreport));
            // The data source is read at print time, so a DataSource set on the report after
            // construction still reaches the subreport.
            subreportVat.BeforePrint += (sender, args) =>
                                 ((XRSubreport)sender).ReportSource.DataSource = rpt.DataSource;
        }

        public QRCodePlatnosc QrCodePlatnosc
        {
            get { return _qrCodePlatnosc; }
            set 
            { 
                _qrCodePlatnosc = value;

                var subBand = FindSubBand("bandQrPlatnosc");
                subBand.Visible = value != null;
                var qrCodePlatnosc = (XRBarCode)FindControl(subBand.Controls, typeof(XRBarCode));
                qrCodePlatnosc.Text = value?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Znajdź kontrolkę danego typu w kolekcji kontrolek drukowanych w podanym band-dzie
        /// </summary>
        private XRControl FindControl(XRControlCollection controls, Type type)
        {
            foreach (XRControl c in controls)
                if (c.GetType() == type)
                    return c;
            return null;
        }

        /// <summary>
        /// Znajdź kontrolkę o podanej nazwie w kolekcji kontrolek drukowanych w podanym band-dzie
        /// </summary>
        private XRControl FindControl(XRControlCollection controls, string name)
        {
            foreach (XRControl c in controls)
                if (c.Name == name)
                    return c;
            return null;
        }

        /// <summary>
        /// Znajdź pod-band o danej nazwie
        /// </summary>
        private SubBand FindSubBand(string name)
        {
            // Searches sub-bands of every band in order; returns null when no name matches.
            return _rpt.Bands.SelectMany(b => b.SubBands).FirstOrDefault(sb => sb.Name == name);
        }
    }
}
