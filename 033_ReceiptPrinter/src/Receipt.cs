using System.IO.Ports;
using System.Collections.Generic;

namespace ReceiptPrinter
{
    #region Public Enums
    public enum PaymentMethod
    {
        Cash,
        Card,
        Check,
        Bon,
        Other
    }

    #endregion

    #region Public Interfaces

    public interface INip
    {
        string NumerNip { get; set; }
    }


    #endregion

    /// <summary>
    /// Holds settings and the pending sale lines and footer lines for concrete printer drivers. The
    /// base class stores values without validating or sending them.
    /// </summary>
    public abstract class Receipt
    {
        #region protected classes

        protected class ReceiptItem
        {
            public string Name;
            public string TaxRate;
            public double Price;
            public double Quantity;
            public string Unit;
            public double Value;
            public DiscountType DiscountType;
            public double Discount;
        }

        protected class FooterTextItem
        {
            public string Text;
            public FooterType Type;
        }


        #endregion

        #region protected global variables

        /// <summary>
        /// Filled only through the write-only properties below; a value that was never set stays
        /// null or zero.
        /// </summary>
        protected string cashierName, cashName, portName, printerDriver, receiptSystemNumber, errorMsg;
        protected int baudRate, dataBits;
        protected Parity parity;
        protected StopBits stopBits;
        protected Handshake flowControl;

        /// <summary>
        /// Created up front, so subclasses can enumerate it even when no item was added.
        /// </summary>
        protected List<ReceiptItem> items = new List<ReceiptItem>();
        /// <summary>
        /// Stays null until the first AddFooterText call, so readers must check for null.
        /// </summary>
        protected List<FooterTextItem> footerItems;

        #endregion
     
        #region public methods

        /// <summary>
        /// Metoda dodaje linię tekstu do stopki paragonu.
        /// </summary>
        public bool AddFooterText(string text)
        {
            // The list is created on first use, so a receipt with no footer text keeps it null.
            if (footerItems == null)
                footerItems = new List<FooterTextItem>();

            FooterTextItem item = new FooterTextItem();
            item.Text = text;
            // Every line added here is tagged Kasjer, whatever the text holds.
            item.Type = FooterType.Kasjer;

            footerItems.Add(item);
            // Always true; the text is neither checked nor shortened here.
            return true;
        }

        /// <summary>
        /// Dodaje pozycję do paragonu bez rabatu.
        /// </summary>
        /// <param name="name">Nazwa towaru</param>
        /// <param name="taxRate">Znak podatkowy lub PLU (zależnie od drukarki)</param>
        /// <param name="price">Cena towaru</param>
        /// <param name="quantity">Ilość</param>
        /// <param name="unit">Jednostka miary</param>
        /// <param name="value">Wartość razem</param>
        public bool AddItem(string name, string taxRate, double price, double quantity, string unit, double value)
        {
            // The discount is passed as 0 with DiscountType.None, so the line carries no discount.
            return AddItem(name, taxRate, price, quantity, unit, value, DiscountType.None, 0);
        }

        /// <summary>
        /// Dodaje pozycję do paragonu.
        /// </summary>
        /// <param name="name">Nazwa towaru</param>
        /// <param name="taxRate">Znak podatkowy lub PLU (zależnie od drukarki)</param>
        /// <param name="price">Cena towaru</param>
        /// <param name="quantity">Ilość</param>
        /// <param name="unit">Jednostka miary</param>
        /// <param name="value">Wartość razem</param>
        /// <param name="disType">Rodzaj rabatu do ustawienia, wartość domyślna to DiscountType.None. Ustawienie DiscountType.Cash spowoduje, że wartość rabatu pod parametrem <paramref name="discount"/> będzie traktowana w kwocie pieniężnej; natomiast ustawienie DiscountType.Precentage spowoduje uogólnienie, że wartość rabatu pod parametrem <paramref name="discount"/>będzie traktowana jako wartość procentowa</param>
        /// <param name="discount">Wartość rabatu. W przypadku ustawienia parametru <paramref name="disType"/> na DiscountType.Cash przez kwotę pieniężną, a na DiscountType.Precentage wartości <paramref name="discount"/> do 100 !!</param>
        public bool AddItem(string name, string taxRate, double price, double quantity, string unit, double value, DiscountType disType, double discount)
        {
            // Price, quantity and value are stored exactly as given; value is not recomputed, so
            // for price 2.50 and quantity 4 the caller must pass 10.00.
            ReceiptItem item = new ReceiptItem();
            item.DiscountType = disType;
            item.Discount = discount;
            // Names longer than 40 characters keep their first 40, so a 45-character name loses
            // its last 5. A null name throws here, before the item is added.
            item.Name = name.Length > 40 ? name.Substring(0, 40) : name;
            item.TaxRate = taxRate;
            item.Price = price;
            item.Quantity = quantity;
            item.Unit = unit;
            item.Value = value;
            // Items keep the order in which they were added.
            items.Add(item);
            return true;
        }

        #endregion

        #region Public Properties

        public int BaudRate
        {
            set { baudRate = value; }
        }

        public string CashierName
        {
            set { cashierName = value; }
        }

        public string CashName
        {
            set { cashName = value; }
        }

        public int DataBits
        {
            set { dataBits = value; }
        }

        public string ErrorMsg
        {
            get { return errorMsg; }
        }

        public Handshake FlowControl
        {
            set { flowControl = value; }
        }

        public Parity Parity
        {
            set { parity = value; }
        }

        public string PortName
        {
            set { portName = value; }
        }

        public string PrinterDriver
        {
            set { printerDriver = value; }
            get { return printerDriver; }
        }

        public string ReceiptSystemNumber
        {
            set { receiptSystemNumber = value; }
        }

        public StopBits StopBits
        {
            set { stopBits = value; }
        }
        #endregion
    }
}
