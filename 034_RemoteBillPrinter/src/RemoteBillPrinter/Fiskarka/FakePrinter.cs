/*
 * Implements IFiskarka by appending a plain-text rendering of each Bill to a local file. It writes
 * a header with NUMER and WARTSB, then one tab-separated line per position. The injected settings
 * are used only to pick the article name for each line.
 */
using System.IO;
using System.Text;

namespace RemoteBillPrinter.Fiskarka
{
    public class FakePrinter : IFiskarka
    {
        private readonly IPrinterSettings _settings;

        public FakePrinter(IPrinterSettings settings)
        {
            _settings = settings;
        }

        public bool DrukujParagon(Bill header)
        {
            // A relative path, so the file lands in the current working directory. Append mode
            // lets successive bills accumulate, and the using block closes the file after each
            // bill.
            using (StreamWriter file = new StreamWriter("paragony.txt", true, Encoding.UTF8))
            {
                file.WriteLine($"--== {header.NUMER} ==--");
                file.WriteLine($"Wartość brutto: {header.WARTSB}");
                foreach (var p in header.Positions)
                {
                    //ilość   stawka  cena   wartści   asortyment
                    file.WriteLine($"{p.ILOSC}\t{p.VATKOD}\t{p.CENASB}\t{p.WARTSB}\t{Paragon.GetArticleNameForReceipt(_settings, p) }");
                }
            }
            // Always reports success; file errors surface as exceptions instead of false.
            return true;
        }
    }
}
