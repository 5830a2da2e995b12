using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using TeldaNix;
using Labeler.Settings;
using Labeler.DTO;

namespace Labeler
{
    /// <summary>
    /// Prints barcode labels by sending text commands, one line each, over a serial port configured
    /// from the Zebra settings object.
    /// </summary>
    public class ZebraComLabeler : ILabelPrinter, ILabelPrint<KodKreskowy>, ILabelTest
    {
        private readonly  Zebra _settings;

        public ZebraComLabeler(Zebra settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Created on the first ComOpen call and reused after that. PrintLabel opens it for each
        /// label and closes it again in its finally block.
        /// </summary>
        SerialPort zebracom;

        public void PrintTest()
        {
            var test = new KodKreskowy
            {
                Kod = "12345678901234567890",
                Indeks = "Testowy indeks",
                NazwaKrotka = "Nazwa krutka",
                NazwaDluga = "Nazwa długa"
            };

            PrintLabel(test);
        }
        
        /// <summary>
        /// Opens the port, then sends N, the optional index and name text lines, the barcode line
        /// and the P copy count, then pauses. ComClose runs in finally even when a write throws.
        /// The padding below changes toPrint.Kod, so the caller's object keeps the padded code.
        /// </summary>
        public void PrintLabel(KodKreskowy toPrint)
        {
            var vpos = _settings.VerticalStartPosition;
            var hpos = _settings.HorizontalStartPosition;
            var fsize = _settings.FontSize;
            try
            {                
                if (ComOpen())
                {
                    // Left-pads with zeros up to MinChars, for example "123" with MinChars 6
                    // becomes "000123". A code already that long is left unchanged.
                    while (toPrint.Kod.Length < _settings.MinChars) {
                        toPrint.Kod = "0" + toPrint.Kod;
                    }
                    //start pobranie danych z ZEBRY
                    ComWrite("N");
                    //wydrukuj indeks na kodzie
                    if (toPrint.Indeks!="" & _settings.PrintIndex)
                    {
                        ComWrite("A" + hpos + "," + vpos + ",0," + fsize + ",1,1,N,\"" + RemovePLChars(toPrint.Indeks) + "\"");
                        // Each printed text line moves the next element down by 30. With a start
                        // position of 10 and both texts printed, the index is at 10, the name at
                        // 40 and the barcode at 70.
                        vpos = vpos + 30;
                    }                    
                    //wydrukuj nazwe na kodzie
                    if (toPrint.NazwaKrotka != "" & _settings.PrintName)
                    {
                        ComWrite("A" + hpos + "," + vpos + ",0," + fsize + ",1,1,N,\"" + RemovePLChars(toPrint.NazwaKrotka) + "\"");
                        vpos = vpos + 30;
                    }
                    //wydrukuj czytelny kod
                    ComWrite("B" + hpos + "," + vpos + ",0," + _settings.BarCodeSelection.Kod + "," + _settings.BarCodeWidth + ",2," + (_settings.BarCodeHeight*50).ToString() + "," + (_settings.PrintHumanCode ? "B" : "N") + ",\"" + toPrint.Kod + "\"");
                    ComWrite("P" + toPrint.NumberOfCopies);    
                    // Waits CzasPomiedzy before the finally block closes the port.
                    Thread.Sleep(_settings.CzasPomiedzy);
                }
            }
            finally
            {
                //Clean up  
                ComClose();
            }
        }

        public void Print(string kod, string tekst1 = "", string tekst2 = "")
        {

        }

        /// <summary>
        /// Maps each of the nine Polish diacritic letters, in both cases, to its plain Latin
        /// letter. All other characters are left as they are.
        /// </summary>
        private string RemovePLChars(string s)
        {
            s = s.Replace("ą", "a").Replace("ć", "c").Replace("ę", "e").Replace("ł", "l").Replace("ń", "n").Replace("ś", "s").Replace("ó", "o").Replace("ź", "z").Replace("ż", "z");
            s = s.Replace("Ą", "A").Replace("Ć", "C").Replace("Ę", "E").Replace("Ł", "L").Replace("Ń", "N").Replace("Ś", "S").Replace("Ó", "O").Replace("Ź", "Z").Replace("Ż", "Z");
            return s;
        }

        /// <summary>
        /// Appends the check digit to exactly 12 digits. Zero-based even positions count once and
        /// odd positions count three times. For "400638133393", the even sum is 20 and the odd sum
        /// is 23×3=69, so the total is 89. That gives 90−89=1 and the result "4006381333931".
        /// </summary>
        public static string EANCheckDigit(string ean_12digit)
        {
            if (ean_12digit.Length != 12)
            {
                throw new ArgumentException("Niepoprawny parametr. Proszę podać 12 pierwszych cyfr kodu EAN.");
            }

            int sum_odd = 0, sum_even = 0, total = 0;

            for (int cnt = 0; cnt <= ean_12digit.Length - 1; cnt++)
            {
                if (cnt % 2 == 0)
                {
                    sum_even += (int)Char.GetNumericValue(ean_12digit[cnt]);
                }
                else
                {
                    sum_odd += (int)Char.GetNumericValue(ean_12digit[cnt]);
                }
            }

            sum_odd = sum_odd * 3;
            total = sum_odd + sum_even;

            total = Convert.ToInt32((Math.Floor((double)total / 10) + 1) * 10 - total);

            // A total that is a multiple of 10, such as 90, yields 10 on the line above, and this
            // reduces it to 0.
            if (total >= 10)
            {
                total %= 10;
            }

            return ean_12digit + total;
        }

        /// <summary>
        /// Handshake and encoding are set again on every open. Any failure is replaced by a
        /// BusinessException, and the original exception is dropped.
        /// </summary>
        private bool ComOpen()
        {
            try
            {
                if (zebracom == null)
                {
                    zebracom = new SerialPort(_settings.Com, _settings.BaudRate ,_settings.Parity ,_settings.DataBits ,_settings.StopBits);

                }
                zebracom.Handshake = _settings.FlowControl;
                zebracom.Encoding = Encoding.Default;
                zebracom.Open();
            }
            catch
            {
                throw new BusinessException("Nie można otworzyć portu COM drukarki kodów kreskowych");
            }

            return true;
        }

        /// <summary>
        /// This is called from PrintLabel's finally block, so an exception thrown here replaces one
        /// already propagating from printing.
        /// </summary>
        private bool ComClose()
        {
            try
            {
                if (zebracom != null)
                {
                    zebracom.Close();
                }
            }
            catch
            {
                throw new BusinessException("Nie można zamknąć portu COM drukarki kodów kreskowych");
            }

            return true;

        }

        /// <summary>
        /// Each command ends with Environment.NewLine so that it is sent as its own line. The port
        /// must already be open through ComOpen.
        /// </summary>
        private bool ComWrite(string cmd)
        {
            try
            {
                zebracom.Write(cmd + Environment.NewLine);
            }
            catch
            {
                throw new BusinessException("Nie można zapisać do portu COM drukarki kodów kreskowych");
            }

            return true;
        }
    }
}
