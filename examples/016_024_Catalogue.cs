using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrisaTia.Repositories;
using BrisaTia.Shared.Storage;
using IXVONO.oblaLio.Proxy;
using Microsoft.Win32;

namespace Examples
{
    // Does what a client program does with the online catalogue through ICKODataService (016), against
    // the catalogue stand-in (stubs/BrisaTiaServer) started first at <server address>: discovers the
    // services (the Explain endpoint is in Examples.exe.config), signs in (once with a wrong
    // password), searches by index and barcode, reads cross references, product details, vehicles,
    // documents, images, the criteria tree, repair times and e-orders, and saves and reads back a login.
    [Example("catalogue")]
    internal static class CatalogueExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Examples.exe catalogue <server address, e.g. http://127.0.0.1:18024/> <login> <password> [data folder]");
                return 1;
            }
            string server = args[0].TrimEnd('/') + "/";
            Environment.SetEnvironmentVariable("BRISATIA_REST_URL", server + "api/");
            Environment.SetEnvironmentVariable("BRISATIA_CARTYPES_URL", server + "cartypes/");
            Environment.SetEnvironmentVariable("BRISATIA_COMMON_FOLDER", args.Length > 3 ? args[3] : Path.Combine(Path.GetTempPath(), "brisatia-catalogue"));
            EnsureMachineGuid();

            using (var service = new ICKODataService(() => false))
            {
                service.GetSettingsAsync().Wait();
                Console.WriteLine("Edycja katalogu: " + service.EdycjaOnline);

                Console.WriteLine("Logowanie ze złym hasłem: " + service.ValidateUserAsync(args[1], args[2] + "x").Result);
                if (!service.ValidateUserAsync(args[1], args[2]).Result)
                {
                    Console.WriteLine("Logowanie nieudane");
                    return 2;
                }
                Console.WriteLine("Zalogowany: " + service.Username);

                var byIndeks = service.GetResultsByIndeks("0986494294").Result;
                Print("Wyszukiwanie po indeksie 0986494294", byIndeks.Select(r => r.Tow + " " + r.Indeks + " " + r.Townazwa + " (" + r.Pronazwa + "), stan " + r.CalaIlosc));
                var byBarcode = service.GetResultsByBarcode("4011558738008").Result;
                Print("Wyszukiwanie po kodzie kreskowym 4011558738008", byBarcode.Select(r => r.Tow + " " + r.Townazwa));
                var first = byIndeks.First();
                Print("Zamienniki " + first.Tow, service.GetCrossReferenceAsync(first.Tow).Result.Select(r => r.Tow + " " + r.Pronazwa));
                var details = service.KodyKreskowe(first).Result;
                Console.WriteLine("Szczegóły " + first.Tow + ": kryteria " + details.KryTowInfo.Count + ", ograniczenia " + details.RestrictionDetail.Count);

                Print("Marki (O)", service.GetCarMakesAsync("O").Result.Select(m => m.Mar + " " + m.Marnazwa));
                Print("Modele VW", service.GetModels("O", 121).Result.Select(m => m.Mod + " " + m.Modnazwa));
                Print("Typy GOLF V", service.GetTypes("O", "5101").Result.Select(t => t.Typ + " " + t.Modnazwa));
                Print("Wszystkie typy (O, plik sprawdzony MD5)", service.GetTypes("O").Result.Select(t => t.Typ + " " + t.Marnazwa + " " + t.Modnazwa));

                var documents = service.GetSalesDocumentsAsync(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), false, false, false, false).Result;
                Print("Dokumenty sprzedaży", documents.Select(d => d.Numer + " " + d.DatW.ToString("yyyy-MM-dd") + " " + d.WarB + " " + d.WalKod));
                if (documents.Count > 0)
                    Console.WriteLine("Pozycji na " + documents[0].Numer + ": " + service.GetSellDocumentItemsAsync(documents[0].Id).Result.Count);

                var images = service.GetImagesList(first.Tow, (int)first.Pro, first.Artnr).Result;
                Print("Zdjęcia " + first.Tow, images);
                if (images.Count > 0)
                    Console.WriteLine("Zdjęcie " + images[0] + ": " + service.GetImage(images[0]).Result.Length + " B");

                var root = service.GetKryRoot().Result.ToList();
                Print("Drzewo kryteriów", root.Select(g => g.Gru + " " + g.Naz));
                Print("Grupa " + root[0].Gru, service.GetKryGru("PL", root[0].Gru).Result.Select(k => k.Kat + " " + k.Nazwa));

                var top = service.GetTopRepairTimesList(service.Username, service.Username, "PL", false).Result;
                Print("Czasy napraw", top.Select(r => r.Id + " " + r.Name));
                Print("Czasy napraw w " + top[0].Name, service.GetRepairTimesList("PL", 0, null, 1, top[0].Id, null, null, null).Result.Select(r => r.Id + " " + r.Name));
                Console.WriteLine("e-zamówienie kontrahenta: " + (service.GetEzamKh(service.Username, "000000").Result != null ? "jest" : "brak"));

                List<BrisaTia.Entities.LoginSaver.Login> saved;
                var logins = new LoginsRepository(service.Settings, new LocalStorageManager());
                logins.SaveNewLogin("Auto Serwis", args[1], string.Empty, args[2], out saved);
                logins.SaveDefault(args[1], "BrisaTia");
                Print("Zapisane loginy", service.GetLoginsFromFile().Result.Select(l => l.UserName + " " + l.Naz));
                BrisaTia.Entities.LoginSaver.Login defaultLogin;
                Console.WriteLine("Logowanie automatyczne: " + service.ShouldLoginAutomatically(out defaultLogin) + (defaultLogin != null ? " jako " + defaultLogin.UserName : string.Empty));
            }
            return 0;
        }

        private static void Print(string title, IEnumerable<string> lines)
        {
            Console.WriteLine(title + ":");
            foreach (var line in lines)
                Console.WriteLine("  " + line);
        }

        // The machine's id, which the installer's system has in the registry; the saved logins are
        // encrypted with it.
        private static void EnsureMachineGuid()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography"))
            {
                if (key.GetValue("MachineGuid") == null)
                    key.SetValue("MachineGuid", Guid.NewGuid().ToString());
            }
        }
    }
}
