/*
 * Builds item records from an XML web-service reply. SerializeWebserviceResult parses the text,
 * turns each f child of the root into one ERPFleetItem and returns them in document order, and
 * SerializeSingleWebserviceResult returns the first of them. Parsing writes the backing fields
 * directly, so SetValue from Module runs only when the Ilosc, Akceptacja or Wykorzystane
 * properties are set later; the other properties just store the value. The parse methods read no
 * state of the instance they are called on.
 */
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Diagnostics;

using DevExpress.Xpf.Core.MvvmSample;

namespace BrisaTia.DATA
{
    /// <summary>
    /// The debugger shows each item as its Indeks and Nazwa joined by a dash.
    /// </summary>
    [DebuggerDisplay("{Indeks} - {Nazwa}")]
    public class ERPFleetItem : Module
    {
        #region Private fields
        decimal lp;
        string typ;
        decimal? ilosc;
        string jm;
        decimal cenaN;
        decimal cenaB;
        decimal vat;
        string indeks;
        string nazwa;
        bool akceptacja;
        bool wykorzystane;
        decimal zlep;
        #endregion
        #region Public properties
        public decimal Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public decimal? Ilosc
        {
            get { return this.ilosc; }
            set
            {
                SetValue(ref ilosc, value);
            }
        }
        public string Jm
        {
            get { return jm; }
            set { jm = value; }
        }
        public decimal CenaN
        {
            get { return cenaN; }
            set { cenaN = value; }
        }
        public decimal CenaB
        {
            get { return cenaB; }
            set { cenaB = value; }
        }
        public decimal Vat
        {
            get { return vat; }
            set { vat = value; }
        }
        public string Indeks
        {
            get { return indeks; }
            set { indeks = value; }
        }
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public bool Akceptacja
        {
            get { return akceptacja; }
            set { SetValue(ref akceptacja, value); }
        }
        public bool Wykorzystane
        {
            get { return wykorzystane; }
            set { SetValue(ref wykorzystane, value); }
        }
        public decimal Zlep
        {
            get { return zlep; }
            set { zlep = value; }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Malformed text throws XmlException; a root with no f children gives an empty collection.
        /// </summary>
        public ObservableCollection<ERPFleetItem> SerializeWebserviceResult(string result)
        {
            XDocument xdoc = XDocument.Parse(result);
            ObservableCollection<ERPFleetItem> items = new ObservableCollection<ERPFleetItem>();
            foreach (XElement xel in xdoc.Root.Elements("f"))
            {
                var item = new ERPFleetItem();
                // The decimal casts read the text with XmlConvert, so a dot separator is expected,
                // as in 12.50, and text such as 12,50 throws FormatException. A missing cena_b or
                // cena_n leaves the field at 0.
                if (xel.Element("cena_b") != null) { item.cenaB = (decimal)xel.Element("cena_b"); }
                if (xel.Element("cena_n") != null) { item.cenaN = (decimal)xel.Element("cena_n"); }
                // The nullable cast gives null when ilosc is missing, so Ilosc tells an absent
                // element apart from zero.
                item.ilosc = (decimal?)xel.Element("ilosc");
                if (xel.Element("indeks") != null) { item.indeks = (string)xel.Element("indeks"); }
                item.jm = (string)xel.Element("jm");
                // lp, vat and zlep are cast to non-nullable decimal, so a missing element throws
                // ArgumentNullException and aborts the whole parse.
                item.lp = (decimal)xel.Element("lp");
                item.nazwa = (string)xel.Element("nazwa");
                item.typ = (string)xel.Element("typ");
                item.vat = (decimal)xel.Element("vat");
                // Jeżeli będzie element, to wartość zostanie zmieniona na dostępną. Domyślnie false.

                string acceptanceValue = (string)xel.Element("akceptacja");
                // The comparison is exact and case-sensitive: "t" or "Y" leaves the flag false,
                // the same as a missing element.
                if (acceptanceValue == "T")
                {
                    item.akceptacja = true;
                }
                else if (acceptanceValue == "N")
                {
                    item.akceptacja = false;
                }
                // Jeżeli będzie element, to wartość zostanie zmieniona na dostępną. Domyślnie false.

                string usedValue = (string)xel.Element("wykorzystane");
                if (usedValue == "T")
                {
                    item.wykorzystane = true;
                }
                else if (usedValue == "N")
                {
                    item.wykorzystane = false;
                }
                item.zlep = (decimal)xel.Element("zlep");

                items.Add(item);
            }
            return items;
        }
        public ERPFleetItem SerializeSingleWebserviceResult(string result)
        {
            // Indexing the first element throws ArgumentOutOfRangeException when the reply has no
            // f elements; any further parsed items are discarded.
            return SerializeWebserviceResult(result)[0];
        }
        #endregion
    }
}
