/*
 * Holds Zebra printer settings: serial port parameters, barcode size and position, and which label
 * parts are printed. ZebraKodKreskowyRodzaj describes one barcode type by Nazwa, Kod and Dlugosc.
 * BarCodeList is a static catalogue built lazily on first access and then shared by every
 * instance. Each new Zebra reads that list in its property initializer to set BarCodeSelection, so
 * creating the first instance also builds the list. Plain defaults cover everything else, so an
 * instance is usable without further setup.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Ports;

namespace Labeler.Settings
{
    /// <summary>
    /// An immutable-by-convention record whose values are set by the constructor and can be changed
    /// later through the public setters.
    /// </summary>
    public class ZebraKodKreskowyRodzaj
    {
        public string Nazwa { get; set; }
        public string Kod { get; set; }
        public int Dlugosc { get; set; }

        public ZebraKodKreskowyRodzaj(string nazwa, string kod, int dlugosc)
        {
            Nazwa = nazwa;
            Kod = kod;
            Dlugosc = dlugosc;
        }
    }

    public class Zebra
    {
        /// <summary>
        /// Backing store for BarCodeList; it stays null until the getter first runs.
        /// </summary>
        private static List<ZebraKodKreskowyRodzaj> lista;
        /// <summary>
        /// Default 700; used as given.
        /// </summary>
        public int CzasPomiedzy { get; set; } = 700;
        /// <summary>
        /// Serial port settings default to COM1 at 9600 baud with 8 data bits and one stop bit.
        /// </summary>
        public string Com { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        /// <summary>
        /// Without an initializer, Parity and FlowControl start at their zero values, Parity.None
        /// and Handshake.None.
        /// </summary>
        public Parity Parity { get; set; }
        public Handshake FlowControl { get; set; }
        public int BarCodeWidth { get; set; } = 2;
        public int BarCodeHeight { get; set; } = 2;
        public int MinChars { get; set; } = 12;
        public bool PrintIndex { get; set; } = true;
        public bool PrintName { get; set; } = true;
        public bool PrintHumanCode { get; set; } = true;
        public int HorizontalStartPosition { get; set; } = 10;
        public int VerticalStartPosition { get; set; } = 10;
        public int FontSize { get; set; } = 1;

        /// <summary>
        /// Defaults to the catalogue entry whose Kod is "1"; Find returns null if no entry has that
        /// Kod.
        /// </summary>
        public ZebraKodKreskowyRodzaj BarCodeSelection { get; set; } = BarCodeList.Find(r => r.Kod == "1");

        /// <summary>
        /// Builds the list on the first call and returns the same instance afterwards, so changes
        /// made to the list through one caller are seen by all.
        /// </summary>
        public static List<ZebraKodKreskowyRodzaj> BarCodeList
        {
            get
            {
                if (lista != null)
                    return lista;

                // Each entry pairs a display name with its Kod and a Dlugosc value; Kod values are
                // unique, which keeps the Find lookup in BarCodeSelection unambiguous.
                lista = new List<ZebraKodKreskowyRodzaj>()
                {
                    new ZebraKodKreskowyRodzaj("Code 39 std. or extended", "3", 30),
                    new ZebraKodKreskowyRodzaj("Code 39 with check digit", "3C", 30),
                    new ZebraKodKreskowyRodzaj("Code 93", "9", 30),
                    new ZebraKodKreskowyRodzaj("Code 128 UCC Serial Shipping Container Code", "0", 60),
                    new ZebraKodKreskowyRodzaj("Code 128 auto A, B, C modes", "1", 60),
                    new ZebraKodKreskowyRodzaj("Code 128 mode A", "1A", 60),
                    new ZebraKodKreskowyRodzaj("Code 128 mode B", "1B", 60),
                    new ZebraKodKreskowyRodzaj("Code 128 mode C", "1C", 60),
                    new ZebraKodKreskowyRodzaj("Code 128 with Deutsche Post check digit", "1D", 60),
                    new ZebraKodKreskowyRodzaj("Codabar", "K", 30),
                    new ZebraKodKreskowyRodzaj("EAN8", "E80", 8),
                    new ZebraKodKreskowyRodzaj("EAN8 2 digit add-on", "E82", 8),
                    new ZebraKodKreskowyRodzaj("EAN8 5 digit add-on", "E85", 8),
                    new ZebraKodKreskowyRodzaj("EAN13", "E30", 13),
                    new ZebraKodKreskowyRodzaj("EAN13 2 digit add-on", "E32", 13),
                    new ZebraKodKreskowyRodzaj("EAN13 5 digit add-on", "E35", 13),
                    new ZebraKodKreskowyRodzaj("German Post Code", "2G", 30),
                    new ZebraKodKreskowyRodzaj("Interleaved 2 of 5", "2", 30),
                    new ZebraKodKreskowyRodzaj("Interleaved 2 of 5 with mod 10 check digit", "2C", 30),
                    new ZebraKodKreskowyRodzaj("Interleaved 2 of 5 with human readable check digit", "2D", 30),
                    new ZebraKodKreskowyRodzaj("Postnet 5, 9, 11 & 13 digit", "P", 30),
                    new ZebraKodKreskowyRodzaj("Planet 11 & 13 digit", "PL", 30),
                    new ZebraKodKreskowyRodzaj("Japanese Postnet", "J", 30),
                    new ZebraKodKreskowyRodzaj("UCC/EAN 128", "1E", 30),
                    new ZebraKodKreskowyRodzaj("UPC A", "UA0", 30),
                    new ZebraKodKreskowyRodzaj("UPC A 2 digit add-on", "UA2", 30),
                    new ZebraKodKreskowyRodzaj("UPC A 5 digit add-on", "UA5", 30),
                    new ZebraKodKreskowyRodzaj("UPC E", "UE0", 30),
                    new ZebraKodKreskowyRodzaj("UPC E 2 digit add-on", "UE2", 30),
                    new ZebraKodKreskowyRodzaj("UPC E 5 digit add-on", "UE5", 30),
                    new ZebraKodKreskowyRodzaj("UPC Interleaved 2 of 5", "2U", 30),
                    new ZebraKodKreskowyRodzaj("Plessey (MSI-1) with mod. 10 check digit", "L", 30),
                    new ZebraKodKreskowyRodzaj("MSI-3 with mod. 10 check digit", "M", 30)
                };

                return lista;
            }
        }
    }
}
