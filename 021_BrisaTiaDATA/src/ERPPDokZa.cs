/*
 * Holds order line data whose setters go through the inherited SetValue, and builds a collection
 * of such lines from XML text. SerializeWebserviceResult creates one ERPPDokZa for each p child of
 * the root and copies element values into it. It derives SearchIndex from KodP and Vat and CenSB
 * from CenS and the vat element, and it converts date_time through Helpers.GetDateTime. CenDetB
 * and VatDetV are not stored but recomputed from CenDet and VatPercent on every read, and the
 * parser uses no state of the instance it is called on.
 */
using DevExpress.Xpf.Core.MvvmSample;
using PririRix.Utils;
using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace BrisaTia.DATA
{
    public class ERPPDokZa : Module
    {
        private string lp;
        private string kodP;
        private string towKod;
        private string ile;
        private decimal cen;
        private decimal cenS;
        private decimal cenSB;
        private decimal cenDet;
        private decimal vat;
        private int vatPercent;
        private string ileR;
        private string ileD;
        private string internet;
        private string ileDod;
        private string ileFak;
        private decimal rab;
        private decimal cenaC;
        private DateTime dateTime;
        private string naz;
        private string searchIndex;
        private string opisTech;
        /// <summary>
        /// Each setter passes its property name to SetValue as a string literal that the compiler
        /// does not check, so renaming a property means editing that string too.
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { SetValue("Lp", ref lp, value); }
        }
        public string KodP
        {
            get { return kodP; }
            set { SetValue("KodP", ref kodP, value); }
        }

        public string TowKod
        {
            get { return towKod; }
            set { SetValue("TowKod", ref towKod, value); }
        }
        public string Ile
        {
            get { return ile; }
            set { SetValue("Ile", ref ile, value); }
        }
        public decimal Cen
        {
            get { return cen; }
            set { SetValue("Cen", ref cen, value); }
        }

        public decimal CenS
        {
            get { return cenS; }
            set { SetValue("CenS", ref cenS, value); }
        }
        public decimal CenSB
        {
            get { return cenSB; }
            set { SetValue("CenSB", ref cenSB, value); }
        }
        public decimal CenDet
        {
            get { return cenDet; }
            set { SetValue("CenDet", ref cenDet, value); }
        }
        /// <summary>
        /// Computed on every read, so it follows later changes to CenDet or VatPercent: CenDet
        /// 10.05 with VatPercent 23 returns 10.05 plus 2.3115, which is 12.3615, unrounded.
        /// </summary>
        public decimal CenDetB
        {
            get { return cenDet + VatDetV; }
        }
        /// <summary>
        /// Applies the integer rate to CenDet without rounding, unlike Vat, which the parser rounds
        /// to two places.
        /// </summary>
        public decimal VatDetV
        {
            get { return cenDet * vatPercent / 100; }
        }
        public int VatPercent
        {
            get { return vatPercent; }
            set { SetValue("VatPercent", ref vatPercent, value); }
        }
        /// <summary>
        /// Stored tax amount written by the parser from CenS; it does not follow later changes to
        /// CenS or VatPercent.
        /// </summary>
        public decimal Vat
        {
            get { return vat; }
            set { SetValue("Vat", ref vat, value); }
        }
        public string IleR
        {
            get { return ileR; }
            set { SetValue("IleR", ref ileR, value); }
        }

        public string IleD
        {
            get { return ileD; }
            set { SetValue("IleD", ref ileD, value); }
        }
        public string Internet
        {
            get { return internet; }
            set { SetValue("Internet", ref internet, value); }
        }
        public string IleDod
        {
            get { return ileDod; }
            set { SetValue("IleDod", ref ileDod, value); }
        }
        public string IleFak
        {
            get { return ileFak; }
            set { SetValue("IleFak", ref ileFak, value); }
        }
        public decimal Rab
        {
            get { return rab; }
            set { SetValue("Rab", ref rab, value); }
        }
        public decimal CenaC
        {
            get { return cenaC; }
            set { SetValue("CenaC", ref cenaC, value); }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { SetValue("DateTime", ref dateTime, value); }
        }

        public string Naz
        {
            get { return naz; }
            set { SetValue("Naz", ref naz, value); }
        }
        public string SearchIndex
        {
            get { return searchIndex; }
            set { SetValue("SearchIndex", ref searchIndex, value); }
        }
        public string OpisTech
        {
            get { return opisTech; }
            set { SetValue("OpisTech", ref opisTech, value); }
        }

        public ObservableCollection<ERPPDokZa> SerializeWebserviceResult(string dalResult)
        {
            ObservableCollection<ERPPDokZa> ERPPDokZaCollection = new ObservableCollection<ERPPDokZa>();
            XDocument receivedDoc = XDocument.Parse(dalResult);

            foreach (var xPDokZa in receivedDoc.Root.Elements("p"))
            {
                string dateTime = "";
                // Stays null when date_time is absent, which skips the conversion further down;
                // the empty string assigned above is always overwritten here.
                dateTime = (string)xPDokZa.Element("date_time");
                ERPPDokZa doc = new ERPPDokZa();
                doc.Lp = (string)xPDokZa.Element("lp");
                doc.KodP = (string)xPDokZa.Element("kod_p");
                doc.TowKod = (string)xPDokZa.Element("tow_kod");
                doc.Ile = (string)xPDokZa.Element("ile");
                doc.IleR = (string)xPDokZa.Element("ile_r");

                // Derived from KodP, so it must follow the KodP assignment.
                doc.SearchIndex = Helpers.RemoveNonAphanumerics(doc.KodP);

                // A missing decimal element leaves 0 rather than throwing, since casting a null
                // XElement to decimal raises ArgumentNullException.
                if (xPDokZa.Element("cenadet") != null)
                    doc.CenDet = (decimal)xPDokZa.Element("cenadet");
                if (xPDokZa.Element("cen") != null)
                    doc.Cen = (decimal)xPDokZa.Element("cen");
                // CenS has to be read before the vat block below, which computes Vat and CenSB
                // from it.
                if (xPDokZa.Element("cen_s") != null)
                    doc.CenS = (decimal)xPDokZa.Element("cen_s");
                // Writes the field directly and bypasses the VatPercent setter and SetValue. The
                // int cast parses through XmlConvert, so vat must be a whole number: 23 works,
                // while 23.5 throws FormatException.
                if (xPDokZa.Element("vat") != null)
                    doc.vatPercent = (int)xPDokZa.Element("vat");

                // The same vat element is read again as a decimal: CenS 10.05 with vat 23 gives
                // 10.05 * 0.23 = 2.3115, which Math.Round's default to-even rule turns into 2.31,
                // making CenSB 12.36. Without vat, Vat and CenSB both stay 0.
                if (xPDokZa.Element("vat") != null)
                {
                    decimal decimalVat = (decimal)xPDokZa.Element("vat");
                    decimal vat = decimalVat / 100;
                    doc.Vat = Math.Round(doc.CenS * vat, 2);
                    doc.CenSB = doc.CenS + doc.Vat;
                }
                if (xPDokZa.Element("naz") != null)
                    doc.Naz = (string)xPDokZa.Element("naz");
                if (xPDokZa.Element("ile_d") != null)
                    doc.IleD = (string)xPDokZa.Element("ile_d");
                if (xPDokZa.Element("internet") != null)
                    doc.Internet = (string)xPDokZa.Element("internet");
                if (xPDokZa.Element("ile_dod") != null)
                    doc.IleDod = (string)xPDokZa.Element("ile_dod");
                if (xPDokZa.Element("ile_fak") != null)
                    doc.IleFak = (string)xPDokZa.Element("ile_fak");
                if (xPDokZa.Element("rab") != null)
                    doc.Rab = (decimal)xPDokZa.Element("rab");
                if (xPDokZa.Element("cena_c") != null)
                    doc.CenaC = (decimal)xPDokZa.Element("cena_c");
                if (dateTime != null)
                {
                    doc.DateTime = Helpers.GetDateTime(dateTime);
                }

                ERPPDokZaCollection.Add(doc);
            }

            return ERPPDokZaCollection;
        }
    }
}
