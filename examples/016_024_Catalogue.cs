using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Other;
using BrisaTia.Model;
using BrisaTia.Repositories;
using BrisaTia.Repositories.AAD;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Repositories.Customers;
using BrisaTia.Repositories.ERP;
using BrisaTia.Repositories.PrintService;
using BrisaTia.Repositories.Results;
using BrisaTia.Shared.Args;
using BrisaTia.Shared.Storage;
using IXVONO.Globalization;
using IXVONO.oblaLio.Proxy;
using Microsoft.Win32;
using PririRix.AAD;
using PririRix.Communication;
using SyroZa.Entities.Documents;
using SyroZa.Entities.Query;
using WPF.Core;

namespace Examples
{
    // Does what a client program does with the online catalogue through ICKODataService (016), against
    // the catalogue stand-in (stubs/BrisaTiaServer) started first at <server address>: discovers the
    // services (the Explain endpoint is in Examples.exe.config), signs in (once with a wrong
    // password), searches by index and barcode, reads cross references, product details, vehicles,
    // documents with the first one's PDF and spreadsheet from the print service, images, the criteria
    // tree, repair times and e-orders, and saves and reads back a login.
    // Then the ERP jobs of 024 (customer info, e-mail validation, user management, the ERP monitor) at
    // the ERP service address the Explain service hands out.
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
                {
                    Print("Pozycje " + documents[0].Numer, service.GetSellDocumentItemsAsync(documents[0].Id).Result.Select(i => i.Elp + ". " + i.Eindeks + " " + i.Enazwa + " " + i.Eilosc + " x " + i.Ecenaspr.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                    PrintDocument(documents[0], service.Username, Environment.GetEnvironmentVariable("BRISATIA_COMMON_FOLDER"));
                }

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
                RunCatalogueReads(service, first);

                List<BrisaTia.Entities.LoginSaver.Login> saved;
                var logins = new LoginsRepository(service.Settings, new LocalStorageManager());
                logins.SaveNewLogin("Auto Serwis", args[1], string.Empty, args[2], out saved);
                logins.SaveDefault(args[1], "BrisaTia");
                Print("Zapisane loginy", service.GetLoginsFromFile().Result.Select(l => l.UserName + " " + l.Naz));
                BrisaTia.Entities.LoginSaver.Login defaultLogin;
                Console.WriteLine("Logowanie automatyczne: " + service.ShouldLoginAutomatically(out defaultLogin) + (defaultLogin != null ? " jako " + defaultLogin.UserName : string.Empty));

                RunErpJobs(service, args[1], args[2]);
            }
            return 0;
        }

        // The other public reads of 016 and 024's repositories, one line each.
        private static void RunCatalogueReads(ICKODataService service, SyroZa.Entities.Result.Result first)
        {
            var web = new CommonFactory(() => false).CreateWebApiRepository();
            var storage = new FileOperationsManager(new BrisaTia.Shared.SimpleAES());
            Func<IEnumerable<SyroZa.Entities.Result.Result>, string> tows = results => string.Join(", ", results.Select(r => r.Tow));
            var sta = new StaCenRespository((WebApiRepository)web).GetStaCen(new StaCenQuery { Kth = service.Username, Wal = "PLN", Tow = new[] { first.Tow } }).Result.Single();
            Console.WriteLine("Stan i cena " + sta.Tow + ": " + sta.Price.DN + " netto, " + sta.Price.DB + " brutto, " + string.Join(", ", sta.Stock.Select(f => f.Fir + " " + f.Quantity)));
            var results = new ResultRepository(web);
            Console.WriteLine("Katalog dla typu 14001, grupa 402: " + tows(results.GetResultCatalogue(new ResultCatalogueQuery { TypeID = 14001, GroupGens = "402", Wsk = "O" }).Result));
            Console.WriteLine("Cennik grupy 01, 'klocki', strona 1 po 2: " + tows(results.GetResultPricelist(new ResultPricelistQuery { Gru = "01", SearchString = "klocki", PageNr = 1, PageSize = 2 }).Result));
            Console.WriteLine("Kryteria HAM, grubość 17: " + tows(results.GetResultCriteria(new ResultCriteriaQuery { Gru = "HAM", KatInfParams = new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(2, 17) }, GetAllResults = true }).Result));
            var priceLists = new PriceListRepository(web, new LocalStorageManager(), storage);
            Console.WriteLine("Drzewo cennika: " + string.Join(", ", priceLists.GetTreePriceListGru(new BaseQuery { Lang = "PL", Krj = "PL" }).Result.Select(g => g.Gru + " " + g.GruNaz)));
            Console.WriteLine("Grupy cennika z 'filtr': " + string.Join(", ", priceLists.GetResultPricelistGroup(new ResultPricelistGroupQuery { SearchString = "filtr" }).Result.Select(g => g.Gru)));
            var producers = new KthRepository(web, new LocalStorageManager(), storage);
            Console.WriteLine("Producenci: " + string.Join(", ", producers.GetAllProd(new BaseQuery { Lang = "PL", Krj = "PL" }).Result.Select(k => k.Kth + " " + k.Naz)));
            Console.WriteLine("Producenci w grupie 0101: " + string.Join(", ", producers.GetResultPricelistProd(new ResultPricelistBaseQuery { Gru = "0101" }).Result.Select(k => k.Naz)));
            Console.WriteLine("Opony zimowe, średnice: " + string.Join(", ", new TiresKryRepository(web).GetDiameters(new TiresKryQuery { Inf = new[] { 32 } }).Result.Values));
            var pdfs = new PdfsRepository(web);
            string pdf = pdfs.GetPdfsList(new PdfsListQuery { TowKod = first.Tow, Lang = "PL", Kraj = "PL" }).Result.First();
            Console.WriteLine("PDF " + pdf + ": " + pdfs.GetPdf(pdf).Result.Length + " B");
            var history = new HistoryRepository(web);
            history.AddHistory(new HistoryAddQuery { UserName = service.Username, KhKod = service.Username, Data = DateTime.Now, SearchString = "0986494294", ResultsCount = 1, Found = true }).Wait();
            int count = history.GetHistory(new HistoryQuery { UserName = service.Username }).Result.Count();
            history.ClearHistory(new HistoryQuery { UserName = service.Username }).Wait();
            Console.WriteLine("Historia: " + count + " wpis, po wyczyszczeniu " + history.GetHistory(new HistoryQuery { UserName = service.Username }).Result.Count());
            new VinRepository(web).InsertVin(new VinTypQuery { Vin = "WVWZZZ1KZ6W000001", Rej = "WA12345", Mar = 121, Mod = 5101, Typ = 14001, Wsk = "O" }).Wait();
            Console.WriteLine("VIN WVWZZZ1KZ6W000001 zapisany dla typu 14001");
            new LogRepository(web).LogErrorAsync(new { Message = "Przykładowy błąd", Source = "catalogue" }).Wait();
            Console.WriteLine("Błąd zapisany w dzienniku serwera");
            var types = new CarTypesRepository(web);
            Console.WriteLine("Typ 15001 (polecenie zewnętrzne): " + types.GetCarTypeByIdForExternalCommand(new TypesExactQuery { Wsk = "O", Typ = "15001" }).Result.Modnazwa);
            Console.WriteLine("Typy KBA 0603/AHU: " + string.Join(", ", types.GetCarTypesByKba(new TypesKbaQuery { Wsk = "O", Kba = "0603AHU" }).Result.Select(t => t.Typ)));
            Console.WriteLine("Typy z silnikiem BKC: " + string.Join(", ", types.GetCarTypesByMotkod(new TypesMotkodQuery { Wsk = "O", Motkod = "BKC" }).Result.Select(t => t.Typ)));
            var thumbnails = service.GetImagesListThumbnailMultiple(new List<ImagesListQuery> { new ImagesListQuery { TowKod = first.Tow }, new ImagesListQuery { TowKod = "MAN-W71295" } }).Result;
            Console.WriteLine("Miniatury dla " + first.Tow + " i MAN-W71295: " + string.Join(", ", thumbnails.Select(t => t.Length + " B")));
            Console.WriteLine("Parametry kategorii 402: " + string.Join(", ", service.GetKryParametry("PL", 402, null, false).Result.Select(p => p.Key + " " + p.Value)));
            Console.WriteLine("Wartości parametrów 402 przy osi przód: " + string.Join(", ", service.GetKryParametry("PL", 402, new[] { 2 }, new KeyValuePair<string, string>("1", "przód")).Result.Select(i => i.Inf + "=" + i.Info)));
            var order = service.GetEzamN(service.Username, "000000", "BT-1", "Pilne", "D", "G", "K", "N", "ASY1").Result;
            Console.WriteLine("Nagłówek e-zamówienia: " + order.Id + " " + order.NrErp + " " + order.FirKod + " " + order.DataR);
        }

        private static void RunErpJobs(ICKODataService service, string login, string password)
        {
            // The host program's part: the instances 024's ERP classes look up, then the discovery that
            // fills in the ERP service address.
            var netSettings = new CommonFactory(() => false).CreateNetSettings();
            string khKod = PririRix.Utils.Helpers.GetKhFromUsername(login);
            var translator = new KeyTranslator();
            InstanceFactory.Register<INetSettings>(netSettings);
            InstanceFactory.Register<ISettings>(service.Settings);
            InstanceFactory.Register<ICustomer>(new Customer { KhKod = khKod, KhKsk = "000000", Kraj = "PL" });
            InstanceFactory.Register<ITranslator>(translator);
            InstanceFactory.Register<INetCheckerService>(new TrueNetCheckerService());
            var explained = new AutoResetEvent(false);
            NetExplainer.Instance.ExplainAsync(ex => Console.WriteLine("Błąd usługi Explain: " + ex.Message));
            NetExplainer.Instance.WaitFor(explained);
            explained.WaitOne();
            Console.WriteLine("Usługa ERP: " + netSettings.ErpPlUrl + " (" + NetExplainer.Instance.Status + ")");
            // The directory sign-in as the program holds it (token in the Authorization header, refreshed).
            AadAuthenticator.Instance.Initialize(null, "catalogue", login, password + "x", NetExplainer.Instance);
            Console.WriteLine("Logowanie do katalogu ze złym hasłem: " + AadAuthenticator.Instance.ValidateUserAsync().Result);
            AadAuthenticator.Instance.Initialize(null, "catalogue", login, password, NetExplainer.Instance);
            Console.WriteLine("Logowanie do katalogu: " + AadAuthenticator.Instance.ValidateUserAsync().Result + ", " + AadAuthenticator.Instance.HttpHeaderValue.Substring(0, 12) + "..., sprawdzenie: " + AadAuthenticator.Instance.CheckUserAsync().Result);

            var khInfoDal = new ERPKhInfoDAL(translator);
            var kh = khInfoDal.GetSingleKhInfo(khKod, "000000");
            Console.WriteLine("Kontrahent " + kh.KhKod + ": " + kh.Naz + ", NIP " + kh.Nip + ", " + kh.AdrM + ", e-mail " + kh.AdrInt + ", filie " + string.Join(",", kh.KhFilie) + ", waluta " + kh.DefaultCurrency + ", premia " + kh.IcPremiaCash);
            Print("Odbiorcy i płatnicy " + khKod, khInfoDal.GetFullKhInfo(khKod, "000000").Select(k => k.KhKod + " " + k.StaPl + " " + k.Naz));
            var loaded = new ManualResetEventSlim();
            khInfoDal.DataLoaded += (s, e) => loaded.Set();
            khInfoDal.GetFullKhInfoAsync(khKod, "000000");
            loaded.Wait(10000);
            Console.WriteLine("Odbiorcy (w tle): " + (khInfoDal.Exception != null ? khInfoDal.Exception.Message : khInfoDal.Odbiorcy.Count.ToString()));

            const string newEmail = "nowy.adres@example.com";
            var email = new EmailValidationDAL();
            Console.WriteLine("Składnia 'nowy.adres@example': " + Show(Await(h => email.EmailSyntaxValidated += h, () => email.ValidateEmailSyntaxAsync("nowy.adres@example"))));
            email = new EmailValidationDAL();
            Console.WriteLine("Składnia '" + newEmail + "': " + Show(Await(h => email.EmailSyntaxValidated += h, () => email.ValidateEmailSyntaxAsync(newEmail))));
            Console.WriteLine("Kod wysłany na " + newEmail + ": " + Show(Await(h => email.EmailValidationCodeSent += h, () => email.SendEmailValidationCodeAsync(newEmail, "PL", "pl-PL"))));
            Console.WriteLine("Adres " + newEmail + " potwierdzony: " + email.ValidateEmail(login, newEmail));
            Console.WriteLine("Oznaczenie adresu jako potwierdzony: " + Show(Await(h => email.EmailSetAsValid += h, () => email.SetEmailValidAsync(login, khKod, newEmail))));
            Console.WriteLine("Adres " + newEmail + " potwierdzony (w tle): " + Show(Await(h => email.EmailValidated += h, () => email.ValidateEmailAsync(login, newEmail))));

            var users = new UsersManagmentDAL(translator);
            loaded.Reset();
            users.DataLoaded += (s, e) => loaded.Set();
            users.GetUserRoles(login);
            loaded.Wait(10000);
            Console.WriteLine("Role " + login + ": " + (users.Exception != null ? users.Exception.Message : string.Join(", ", users.UserRoles)));
            Console.WriteLine("Zmiana hasła ze złym starym hasłem: " + Show(Await(h => users.PasswordChanged += h, () => users.ChangeUserPassword(login, password + "x", "Nowe1!"))));
            users = new UsersManagmentDAL(translator);
            Console.WriteLine("Zmiana hasła: " + Show(Await(h => users.PasswordChanged += h, () => users.ChangeUserPassword(login, password, password + "2"))));
            Console.WriteLine("Logowanie nowym hasłem: " + service.ValidateUserAsync(login, password + "2").Result);
            users = new UsersManagmentDAL(translator);
            Console.WriteLine("Powrót do hasła: " + Show(Await(h => users.PasswordChanged += h, () => users.ChangeUserPassword(login, password + "2", password))));
            Console.WriteLine("Reset hasła 100201K0001 (filia@example.com): " + users.ResetPassword("PL", "pl-PL", "100201K0001", "filia@example.com", "100201"));
            Console.WriteLine("Reset hasła 100201K0001 (zły adres): " + users.ResetPassword("PL", "pl-PL", "100201K0001", "inny@example.com", "100201"));
            var aadUser = users.UpdateUserInAadAsync(new SyroZa.Entities.User.AadUser { Username = login, DisplayName = kh.Naz, Email = kh.AdrInt, KhFilie = kh.KhFilie }).Result;
            Console.WriteLine("Użytkownik katalogu po aktualizacji z ERP: " + aadUser.Username + " " + aadUser.DisplayName + " " + aadUser.Email + ", filie " + string.Join(",", aadUser.KhFilie));

            var checkedOnce = new ManualResetEventSlim();
            ErpMonitor.Instance.ErpCheckCompleted += (s, e) => checkedOnce.Set();
            ErpMonitor.Instance.Start();
            checkedOnce.Wait(10000);
            ErpMonitor.Instance.Stop();
            Console.WriteLine("ERP działa: " + ErpMonitor.Instance.IsErpWorking + ", internet: " + ErpMonitor.Instance.IsInternetConnected);
            GetKhInfoCompletedEventArgs khArgs = null;
            var khDone = new ManualResetEventSlim();
            ErpMonitor.Instance.GetKhInfoCompleted += (s, e) => { khArgs = e; khDone.Set(); };
            ErpMonitor.Instance.GetKhInfoAsync(khKod, "000000");
            khDone.Wait(10000);
            Console.WriteLine("Kontrahent z monitora ERP: " + (khArgs == null ? "brak odpowiedzi" : khArgs.Error != null ? khArgs.Error.Message : khArgs.KhInfo.Naz));
            ErpMonitor.DestroyInstance();
            AadAuthenticator.DestroyInstance();
        }

        // Starts an ERP call and waits for the event that ends it.
        private static AsyncResultEventArgs Await(Action<EventHandler<AsyncResultEventArgs>> subscribe, Action call)
        {
            AsyncResultEventArgs result = null;
            var done = new ManualResetEventSlim();
            subscribe((s, e) => { result = e; done.Set(); });
            call();
            done.Wait(10000);
            return result;
        }

        private static string Show(AsyncResultEventArgs args)
        {
            return args == null ? "brak odpowiedzi" : args.Error != null ? "błąd: " + args.Error.Message : args.Result == null ? "bez błędu" : Convert.ToString(args.Result);
        }

        // The program's translator; the example shows the translation keys.
        private sealed class KeyTranslator : ITranslator
        {
            public string GetTranslation(string key)
            {
                return key;
            }
        }

        // The document's printouts from the print service (its endpoint is in Examples.exe.config): the PDF
        // and the spreadsheet with the header, saved in the data folder; then a document that is not there.
        private static void PrintDocument(SellDocument document, string khKod, string folder)
        {
            Func<string, string, string> erpInput = (operation, id) => new XElement("DocumentElement",
                new XElement("operation", operation), new XElement("kh_kod", khKod), new XElement("id", id)).ToString();
            Directory.CreateDirectory(folder);
            string name = Path.Combine(folder, document.Numer.Replace('/', '_'));
            using (var print = new PrintServiceClient())
            {
                byte[] pdf = print.GetPDokSpPdfV2(new GetPDokSpPdfInput { Lang = "pl", DokSpInput = erpInput("dok_sp_by_id", document.Id), PDokSpInput = erpInput("p_dok_sp", document.Id) });
                File.WriteAllBytes(name + ".pdf", pdf);
                Console.WriteLine("Wydruk PDF: " + name + ".pdf (" + pdf.Length + " B)");

                var done = new ManualResetEvent(false);
                GetPDokSpXlsWithDokSpHeaderV2CompletedEventArgs xls = null;
                print.GetPDokSpXlsWithDokSpHeaderV2Completed += (sender, e) => { xls = e; done.Set(); };
                print.GetPDokSpXlsWithDokSpHeaderV2Async(new GetPDokSpXlsWithHeaderInput { Lang = "pl", DokSpInput = erpInput("dok_sp_by_id", document.Id), PDokSpInput = erpInput("p_dok_sp", document.Id) });
                done.WaitOne();
                File.WriteAllBytes(name + ".xls", xls.Result);
                Console.WriteLine("Wydruk XLS: " + name + ".xls (" + xls.Result.Length + " B)");

                try
                {
                    print.GetPDokSpXls("pl", null, erpInput("p_dok_sp", "FV-0"));
                }
                catch (FaultException ex)
                {
                    Console.WriteLine("Wydruk dokumentu FV-0: " + ex.Message);
                }
            }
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
