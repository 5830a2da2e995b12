using System;
using Fiskarka.Fiskarka;

namespace Examples
{
    // 012_Fiskarka against a Thermal printer on a serial port (the stand-in in stubs/DrukarkaThermal):
    // mono examples/bin/Debug/Examples.exe fiskarka [port] [kodowanie]
    [Example("fiskarka")]
    internal static class FiskarkaExample
    {
        public static int Run(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "/tmp/thermal";
            Fiskarka.Fiskarka.Fiskarka fiskarka = new FabrykaFiskarek().Create("thermal", port);
            if (args.Length > 1)
                ((IKodowanie)fiskarka).UstawKodowanie((Kodowanie)Enum.Parse(typeof(Kodowanie), args[1], true));
            Thermal thermal = (Thermal)fiskarka;
            Console.WriteLine("Drukarka: " + thermal.Wersja());
            foreach (StawkaVAT stawka in thermal.PobierzStawkiVat())
                Console.WriteLine("  stawka " + stawka.Kod + ": " + (stawka.Procent.HasValue ? stawka.Procent + "%" : "zw"));

            thermal.UstawTekst("Dzień dobry");
            fiskarka.DodajPozycje(new Pozycja("Olej silnikowy 5W30", 2, 59.99m, 'A', 10, Pozycja.RabatRodzaj.Procentowy));
            fiskarka.DodajPozycje(new Pozycja("Filtr oleju", 1, 24.50m, 'A', 2.50m, Pozycja.RabatRodzaj.Kwotowy));
            fiskarka.DodajPozycje(new Pozycja("Chleb żytni", 1, 4.20m, 'C'));
            thermal.IdKasjera = "12";
            thermal.NumerParagonu = "PF/0001";
            int wynik = fiskarka.DrukujParagon(200m, 0);
            Console.WriteLine("Paragon: " + (wynik == 0 ? "wydrukowany" : "błąd " + wynik));
            thermal.OtworzSzuflade();
            thermal.UstawDate();
            thermal.RaportDobowy();
            Console.WriteLine("Raport dobowy wydrukowany");
            return wynik;
        }
    }
}
