using System;
using System.Globalization;
using System.Linq;

namespace Examples
{
    // Prints one cash receipt on an ELZAB printer through ElzabDrv (elzabdr.dll; here its stand-in,
    // which writes what it was sent to ELZABDR_LOG or elzabdr.log):
    // `Examples.exe elzabdrv [port] [name quantity price vat]...`
    [Example("elzabdrv")]
    internal static class ElzabDrvExample
    {
        public static int Run(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1;
            var positions = args.Length > 4
                ? Enumerable.Range(0, (args.Length - 1) / 4).Select(i => Position(args[1 + 4 * i], args[2 + 4 * i], args[3 + 4 * i], args[4 + 4 * i][0])).ToArray()
                : new[] { Position("Chleb", "2", "3.50", 'D'), Position("Ser żółty", "0.375", "32.90", 'B') };

            var elzab = new ElzabDrv.ElzabDrv(port);
            elzab.Wartosc = positions.Sum(p => p.Wartosc);
            elzab.BillBegin();
            elzab.PrintArticles(positions);
            elzab.BillEnd();
            Console.WriteLine("Paragon na COM{0}: {1} pozycji, razem {2:0.00}", port, positions.Length, elzab.Wartosc);
            return 0;
        }

        private static ElzabDrv.BillPosition Position(string name, string quantity, string price, char vat)
        {
            decimal ilosc = decimal.Parse(quantity, CultureInfo.InvariantCulture), cena = decimal.Parse(price, CultureInfo.InvariantCulture);
            return new ElzabDrv.BillPosition(name, ilosc, cena, vat, Math.Round(ilosc * cena, 2)) { JMI = "szt" };
        }
    }
}
