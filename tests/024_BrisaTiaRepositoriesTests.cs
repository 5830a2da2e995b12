using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Other;
using BrisaTia.Entities.LoginSaver;
using BrisaTia.Model;
using BrisaTia.Repositories;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Repositories.Customers;
using BrisaTia.Repositories.ERP;
using BrisaTia.Repositories.NetExplainServiceReference;
using BrisaTia.Repositories.PrintService;
using BrisaTia.Repositories.Results;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Services.CarTypes;
using BrisaTia.Shared.Args;
using BrisaTia.Shared.Storage;
using BrisaTiaServerStub;
using IXVONO.Globalization;
using IXVONO.oblaLio.Proxy;
using Microsoft.Win32;
using PririRix.Communication;
using PririRix.Errors;
using PririRix.Extensions;
using SyroZa.Entities.Query;
using WPF.Core;
using Xunit;

namespace Tests
{
    // The catalogue client (016 ICKODataService over 024's repositories) against the catalogue
    // stand-in on a free loopback port, with a common folder of the test's own.
    public class Repositories024Tests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "brisatia-" + Guid.NewGuid().ToString("N"));
        private readonly CatalogueServer server;
        private readonly ICKODataService service;

        public Repositories024Tests()
        {
            int port = Loopback.FreePort();
            server = new CatalogueServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json"));
            server.Start();
            Environment.SetEnvironmentVariable("BRISATIA_REST_URL", server.BaseUrl + "api/");
            Environment.SetEnvironmentVariable("BRISATIA_CARTYPES_URL", server.BaseUrl + "cartypes/");
            Environment.SetEnvironmentVariable("BRISATIA_COMMON_FOLDER", folder);
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                if (key.GetValue("MachineGuid") == null)
                    key.SetValue("MachineGuid", Guid.NewGuid().ToString());
            service = new ICKODataService(() => false);
        }

        public void Dispose()
        {
            service.Dispose();
            server.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void SignInAcceptsTheRightPasswordOnly()
        {
            Assert.False(service.ValidateUserAsync("100200", "zle").Result);
            Assert.Equal(string.Empty, service.Username);
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            Assert.Equal("100200", service.Username);
        }

        [Fact]
        public void SearchFindsByIndexBarcodeAndCrossReference()
        {
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            Assert.Equal(new[] { "BOS-0986494" }, service.GetResultsByIndeks("0 986-494 294").Result.Select(r => r.Tow));
            Assert.Equal(new[] { "TRW-GDB1550" }, service.GetResultsByBarcode("3322937480143").Result.Select(r => r.Tow));
            Assert.Empty(service.GetResultsByTow("GDB1550").Result);
            Assert.Equal(new[] { "TRW-GDB1550", "FER-FDB1641" }, service.GetCrossReferenceAsync("BOS-0986494").Result.Select(r => r.Tow));
        }

        [Fact]
        public void DocumentsAreTheSignedInCustomersWithinTheDates()
        {
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            var documents = service.GetSalesDocumentsAsync(new DateTime(2024, 8, 1), new DateTime(2024, 8, 31), false, false, false, false).Result;
            Assert.Equal(new[] { "FV/2024/08/0101" }, documents.Select(d => d.Numer));
            Assert.Equal(new[] { "0 986 494 294 Klocki hamulcowe przód 2 187.60 23", "W 712/95 Filtr oleju 1 37.00 23" },
                service.GetSellDocumentItemsAsync("FV-1").Result.Select(i => i.Eindeks + " " + i.Enazwa + " " + i.Eilosc + " " + i.Ecenaspr.ToString("0.00", CultureInfo.InvariantCulture) + " " + i.EvatPercent));
        }

        [Fact]
        public void VehiclesImagesCriteriaAndRepairTimesComeBack()
        {
            Assert.Equal(new[] { "BMW", "VW" }, service.GetCarMakesAsync("O").Result.Select(m => m.Marnazwa));
            Assert.Equal(new[] { "BMW", "VW", "MAN" }, service.GetCarMakesAsync().Result.Select(m => m.Marnazwa));
            Assert.Equal(new[] { 5101m, 5102m }, service.GetModels("O", 121).Result.Select(m => m.Mod));
            Assert.Equal(70, service.GetImage(service.GetImagesList("BOS-0986494", 30, null).Result[0]).Result.Length);
            Assert.Equal(new[] { "402", "403" }, service.GetKryGru("PL", "HAM").Result.Select(k => k.Kat));
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            Assert.Equal(new[] { "10", "20" }, service.GetTopRepairTimesList("100200", "100200", "PL", false).Result.Select(r => r.Id));
        }

        // The ERP request of a document or its lines that the print service's inputs carry.
        private static string ErpInput(string operation, string id)
        {
            return new XElement("DocumentElement", new XElement("operation", operation), new XElement("kh_kod", "100200"), new XElement("id", id)).ToString();
        }

        [Fact]
        public void PrintServiceGivesTheDocumentsPdf()
        {
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            var document = service.GetSalesDocumentsAsync(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), false, false, false, false).Result.Single();
            using (var print = new PrintServiceClient(new BasicHttpBinding(), new EndpointAddress(server.BaseUrl + "PrintService.svc")))
            {
                string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(print.GetPDokSpPdfV2(new GetPDokSpPdfInput
                    { Lang = "pl", DokSpInput = ErpInput("dok_sp_by_id", document.Id), PDokSpInput = ErpInput("p_dok_sp", document.Id) }));
                Assert.StartsWith("%PDF-1.4", pdf);
                Assert.Contains("FV/2024/07/0012", pdf);
                Assert.Contains("Razem brutto: 507.01 PLN", pdf);
            }
        }

        [Fact]
        public void CarTypesFileIsKeptWhenItsMd5MatchesAndDroppedWhenNot()
        {
            var cache = new TypesCache();
            var repository = new CarTypesRepository(null, new FileRepository(), new UrlFactory(), cache);
            var query = new TypesBaseQuery { Krj = "PL", Lang = "PL", Wsk = "O" };
            Assert.Equal(3, repository.GetAllCarTypes(query, "2024Q3", true).Result.Count());
            Assert.True(cache.CheckIfTypesFileExists("O", "2024Q3", "PL"));

            File.AppendAllText(cache.GetTypesFilePath("O", "2024Q3", "PL"), " ");
            Assert.Equal(3, repository.GetAllCarTypes(query, "2024Q3", true).Result.Count());
            Assert.Equal(cache.CalculateMD5FromFile("O", "2024Q3", "PL"), new FileRepository().DownloadString(server.BaseUrl + "cartypes/O_2024Q3_PL.json.md5"));

            Assert.Throws<AggregateException>(() => repository.GetAllCarTypes(query, "2023Q1", true).Result);
            Assert.False(cache.CheckIfTypesFileExists("O", "2023Q1", "PL"));
        }

        [Fact]
        public void CarTypesFileUncheckedIsDownloadedOnceThenReadLocally()
        {
            var cache = new TypesCache();
            var repository = new CarTypesRepository(null, new FileRepository(), new UrlFactory(), cache);
            var query = new TypesBaseQuery { Krj = "PL", Lang = "PL", Wsk = "O" };
            Assert.Equal(3, repository.GetAllCarTypes(query, "2024Q3", false).Result.Count());
            File.WriteAllText(cache.GetTypesFilePath("O", "2024Q3", "PL"), "[{\"Typ\":14001}]");
            Assert.Equal(14001, (int)repository.GetAllCarTypes(query, "2024Q3", false).Result.Single().Typ);
        }

        [Fact]
        public void AnHttpsAddressIsFetchedOverTlsFromItsHost()
        {
            var tls = new TcpListener(IPAddress.Loopback, 0);
            tls.Start();
            var download = new FileRepository().DownloadStringAsync("https://127.0.0.1:" + ((IPEndPoint)tls.LocalEndpoint).Port + "/cartypes/O.md5");
            var accept = tls.AcceptTcpClientAsync();
            Assert.True(accept.Wait(10000));
            using (var client = accept.Result)
                Assert.Equal(0x16, client.GetStream().ReadByte());
            tls.Stop();
            Assert.Throws<AggregateException>(() => download.Result);
        }

        private IWebApiRepository Web()
        {
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            return new CommonFactory(() => false).CreateWebApiRepository();
        }

        [Fact]
        public void StockAndPricesOfTheAskedProducts()
        {
            var sta = new StaCenRespository((WebApiRepository)Web()).GetStaCen(new StaCenQuery { Tow = new[] { "BOS-0986494" }, TowWithQty = new Dictionary<string, decimal> { { "FER-FDB1641", 1 } } }).Result.ToList();
            Assert.Equal("BOS-0986494 187.60 230.75 WAW:8 KRK:4|FER-FDB1641 131.50 161.75 ", string.Join("|", sta.Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00} {2:0.00} ", r.Tow, r.Price.DN, r.Price.DB)
                + string.Join(" ", r.Stock.Select(f => f.Fir + ":" + f.Quantity)))));
        }

        [Fact]
        public void ResultsByTypePriceListPageAndCriteria()
        {
            var results = new ResultRepository(Web());
            Assert.Equal(new[] { "TRW-GDB1550", "FER-FDB1641" }, results.GetResultCatalogue(new ResultCatalogueQuery { TypeID = 15001, GroupGens = "402,403" }).Result.Select(r => r.Tow));
            Assert.Equal(new[] { "FER-FDB1641" }, results.GetResultPricelist(new ResultPricelistQuery { Gru = "01", SearchString = "hamulcowe", PageNr = 2, PageSize = 2 }).Result.Select(r => r.Tow));
            Assert.Equal(new[] { "TRW-GDB1550" }, results.GetResultPricelist(new ResultPricelistQuery { Kth = "161" }).Result.Select(r => r.Tow));
            Assert.Equal(new[] { "BOS-0986494", "FER-FDB1641" }, results.GetResultCriteria(new ResultCriteriaQuery { Gru = "HAM", KatInfParams = new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(2, 17) }, GetAllResults = true }).Result.Select(r => r.Tow));
        }

        [Fact]
        public void PriceListTreeAndProducersAreReadOnceADayAndByGroup()
        {
            var web = Web();
            var storage = new FileOperationsManager(new BrisaTia.Shared.SimpleAES());
            var tree = new PriceListRepository(web, new LocalStorageManager(), storage);
            var producers = new KthRepository(web, new LocalStorageManager(), storage);
            Assert.Equal(3, tree.GetTreePriceListGru(new BaseQuery { Lang = "PL" }).Result.Count);
            Assert.Equal(4, producers.GetAllProd(new BaseQuery { Lang = "PL" }).Result.Count);
            Assert.True(SpinWait.SpinUntil(() => Directory.GetFiles(folder, "*_PL_*.json").Count(f => new FileInfo(f).Length > 0) == 2, 10000));
            Assert.Equal(3, tree.GetTreePriceListGru(new BaseQuery { Lang = "PL" }).Result.Count);
            Assert.Equal(4, producers.GetAllProd(new BaseQuery { Lang = "PL" }).Result.Count);
            Assert.Single(server.Requests, r => r.Contains("gettreepricelistgru"));
            Assert.Single(server.Requests, r => r.Contains("getallprod"));
            Assert.Equal(new[] { "01", "0101" }, tree.GetResultPricelistGroup(new ResultPricelistGroupQuery { SearchString = "GDB", Gru = "01" }).Result.Select(g => g.Gru));
            Assert.Equal(new[] { "MANN-FILTER" }, producers.GetResultPricelistProd(new ResultPricelistBaseQuery { Gru = "02" }).Result.Select(k => k.Naz));
        }

        [Fact]
        public void CriteriaParametersAndTheirValuesNarrowedByAChosenOne()
        {
            Assert.Equal(new[] { "2 Grubość [mm]", "1 Oś" }, service.GetKryParametry("PL", 402, null, true).Result.Select(p => p.Key + " " + p.Value));
            Assert.Equal(new[] { "1=przód", "1=tył", "2=17", "2=20" }, service.GetKryParametry("PL", 402, new[] { 1, 2 }, null).Result.Select(i => i.Inf + "=" + i.Info));
            Assert.Equal(new[] { "1=tył", "2=17" }, service.GetKryParametry("PL", 402, new[] { 1, 2 }, new KeyValuePair<string, string>("1", "tył")).Result.Select(i => i.Inf + "=" + i.Info));
        }

        [Fact]
        public void TyreDictionaryHoldsTheValuesOfTyresWithTheChosenOnes()
        {
            var tires = new TiresKryRepository(Web());
            Assert.Equal(new[] { "Lato", "Zima" }, tires.GetSeasons(new TiresKryQuery { Inf = new[] { 31 } }).Result.Values);
            Assert.Equal(new[] { "Zima" }, tires.GetSeasons(new TiresKryQuery { Inf = new[] { 1, 31 } }).Result.Values);
        }

        [Fact]
        public void PdfsAndTheThumbnailBatchOfProducts()
        {
            var pdfs = new PdfsRepository(Web());
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdfs.GetPdf(pdfs.GetPdfsList(new PdfsListQuery { TowKod = "BOS-0986494" }).Result.Single()).Result));
            Assert.Equal(new[] { 70 }, service.GetImagesListThumbnailMultiple(new List<ImagesListQuery> { new ImagesListQuery { TowKod = "MAN-W71295" }, new ImagesListQuery { TowKod = "BOS-0986494" } }).Result.Select(i => i.Length));
        }

        [Fact]
        public void HistoryVinAndErrorsAreSentToTheServer()
        {
            var web = Web();
            var history = new HistoryRepository(web);
            history.AddHistory(new HistoryAddQuery { UserName = "100200", Data = new DateTime(2024, 1, 1), SearchString = "GDB1550" }).Wait();
            history.AddHistory(new HistoryAddQuery { UserName = "100200", Data = new DateTime(2024, 2, 1), SearchString = "W 712/95" }).Wait();
            Assert.Equal(new[] { "W 712/95", "GDB1550" }, history.GetHistory(new HistoryQuery { UserName = "100200" }).Result.Select(h => h.SearchString));
            history.ClearHistory(new HistoryQuery { UserName = "100200" }).Wait();
            Assert.Empty(history.GetHistory(new HistoryQuery { UserName = "100200" }).Result);
            new VinRepository(web).InsertVin(new VinTypQuery { Vin = "WVWZZZ1KZ6W000001", Typ = 14002, Wsk = "O" }).Wait();
            Assert.Equal(14002m, server.Vins["WVWZZZ1KZ6W000001"]);
            new LogRepository(web).LogErrorAsync(new { Message = "Błąd" }).Wait();
            Assert.Equal("{\"Message\":\"Błąd\"}", server.LoggedErrors.Single());
        }

        [Fact]
        public void CarTypesByIdKbaAndEngineCode()
        {
            var types = new CarTypesRepository(Web());
            Assert.Equal(15001m, types.GetCarTypeByIdForExternalCommand(new TypesExactQuery { Wsk = "O", Typ = "15001" }).Result.Typ);
            Assert.Equal(new[] { 14002m }, types.GetCarTypesByKba(new TypesKbaQuery { Wsk = "O", Kba = "0603 ahv" }).Result.Select(t => t.Typ));
            Assert.Equal(new[] { 14002m }, types.GetCarTypesByMotkod(new TypesMotkodQuery { Wsk = "O", Motkod = "BXE" }).Result.Select(t => t.Typ));
        }

        [Fact]
        public void EOrderHeaderGetsANumberAndTheCustomersBranch()
        {
            Assert.True(service.ValidateUserAsync("100200", "Warsztat1!").Result);
            var order = service.GetEzamN("100200", "000000", "BT-7", "uwagi", "D", "G", "K", "N", "A1", "2024-09-02").Result;
            Assert.Equal("1 WAW 2024-09-02 BT-7", order.Id + " " + order.FirKod + " " + order.DataR + " " + order.Nr_brisatia);
            Assert.StartsWith("ZAM/", order.NrErp);
            Assert.Throws<AggregateException>(() => service.GetEzamN("300400", "000000", "BT-8", null, null, null, null, null, null).Result);
        }

        [Fact]
        public void SavedLoginsRoundTripAndATamperedFileIsSetAside()
        {
            var settings = new Settings();
            var logins = new LoginsRepository(settings, new LocalStorageManager());
            List<Login> saved;
            logins.SaveNewLogin("Auto Serwis", "100200", string.Empty, "Warsztat1!", out saved);
            logins.SaveDefault("100200", "BrisaTia");
            Assert.Equal("Warsztat1!", service.GetLoginsFromFile().Result.Single().UserPassword);
            Login login;
            Assert.True(service.ShouldLoginAutomatically(out login));
            Assert.Equal("100200", login.UserName);
            Assert.Equal(ErrorCodes.LoginsSaver.UsernameMissing, Assert.Throws<DalroBex>(() => logins.SaveNewLogin("x", "", "", "p", out saved)).Error);

            string file = Path.Combine(folder, "Credentials.xml");
            File.WriteAllText(file, new BrisaTia.Shared.SimpleAES().EncryptToString("<logins/>", "another machine"));
            Assert.Throws<Exception>(() => service.ShouldLoginAutomatically(out login));
            Assert.False(File.Exists(file));
            Assert.Single(Directory.GetFiles(folder, "*violation_of_safety_rules*"));
        }
    }

    // 024's ERP jobs against the ERP service of the catalogue stand-in, at the address its Explain
    // service hands out, with the instances the host program registers.
    public class Repositories024ErpTests : IDisposable, ITranslator
    {
        private readonly CatalogueServer server;
        private readonly NetSettings netSettings;

        public Repositories024ErpTests()
        {
            int port = Loopback.FreePort();
            server = new CatalogueServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json"));
            server.Start();
            var explain = new ExplainServiceClient(new BasicHttpBinding(), new EndpointAddress(server.BaseUrl + "ExplainService.svc")).Explain();
            netSettings = new NetSettings { RestUrl = explain.RestUrl, ErpPlUrl = explain.ErpPlUrl, AppSecretKey = CatalogueServer.DefaultAppSecretKey };
            InstanceFactory.Register<INetSettings>(netSettings);
            InstanceFactory.Register<ISettings>(new Settings());
            InstanceFactory.Register<ICustomer>(new Customer { KhKod = "100200", KhKsk = "000000", Kraj = "PL" });
            InstanceFactory.Register<ITranslator>(this);
            InstanceFactory.Register<INetCheckerService>(new TrueNetCheckerService());
        }

        public void Dispose()
        {
            ErpMonitor.DestroyInstance();
            server.Dispose();
        }

        public string GetTranslation(string key) { return key; }

        private static AsyncResultEventArgs Await(Action<EventHandler<AsyncResultEventArgs>> subscribe, Action call)
        {
            AsyncResultEventArgs result = null;
            var done = new ManualResetEventSlim();
            subscribe((s, e) => { result = e; done.Set(); });
            call();
            Assert.True(done.Wait(10000));
            return result;
        }

        [Fact]
        public void CustomerInfoComesWithItsReceivers()
        {
            var dal = new ERPKhInfoDAL(this);
            var kh = dal.GetSingleKhInfo("100200", "000000");
            Assert.Equal(new object[] { "Auto Serwis Nowak Sp. z o.o.", "serwis@example.com", 125.50m }, new object[] { kh.Naz, kh.AdrInt, kh.IcPremiaCash });
            Assert.Equal(new[] { "100200 Platnik", "100201 Odbiorca" }, dal.GetFullKhInfo("100200", "000000").Select(k => k.KhKod + " " + k.StaPl));
        }

        [Fact]
        public void EmailIsCheckedSentACodeAndSetValid()
        {
            var dal = new EmailValidationDAL();
            Assert.Equal(false, Await(h => dal.EmailSyntaxValidated += h, () => dal.ValidateEmailSyntaxAsync("nowy@example")).Result);
            int code = (int)Await(h => dal.EmailValidationCodeSent += h, () => dal.SendEmailValidationCodeAsync("nowy@example.com", "PL", "pl-PL")).Result;
            Assert.EndsWith(": " + code, server.Mails.Single());
            Assert.False(dal.ValidateEmail("100200", "nowy@example.com"));
            Assert.Null(Await(h => dal.EmailSetAsValid += h, () => dal.SetEmailValidAsync("100200", "100200", "nowy@example.com")).Error);
            Assert.Equal(true, Await(h => dal.EmailValidated += h, () => dal.ValidateEmailAsync("100200", "nowy@example.com")).Result);
        }

        [Fact]
        public void UserRolesAndPasswordsAreManaged()
        {
            var dal = new UsersManagmentDAL(this);
            var loaded = new ManualResetEventSlim();
            dal.DataLoaded += (s, e) => loaded.Set();
            dal.GetUserRoles("100200");
            Assert.True(loaded.Wait(10000));
            Assert.Equal(new[] { "Catalogue", "Documents" }, dal.UserRoles);
            Assert.Equal(false, Await(h => dal.PasswordChanged += h, () => dal.ChangeUserPassword("100200", "zle", "Nowe1!")).Result);
            dal = new UsersManagmentDAL(this);
            Assert.Equal(true, Await(h => dal.PasswordChanged += h, () => dal.ChangeUserPassword("100200", "Warsztat1!", "Nowe1!")).Result);
            Assert.False(dal.ResetPassword("PL", "pl-PL", "100201K0001", "inny@example.com", "100201"));
            Assert.True(dal.ResetPassword("PL", "pl-PL", "100201K0001", "filia@example.com", "100201"));
            Assert.StartsWith("filia@example.com: ", server.Mails.Single());
            var user = dal.UpdateUserInAadAsync(new SyroZa.Entities.User.AadUser { Username = "100200", DisplayName = "AS Nowak", Email = "a@example.com", KhFilie = new List<string> { "WAW" } }).Result;
            Assert.Equal("AS Nowak a@example.com Catalogue", user.DisplayName + " " + user.Email + " " + user.Roles[0]);
        }

        [Fact]
        public void ErpMonitorFindsErpWorkingAndReadsTheCustomer()
        {
            var checkedOnce = new ManualResetEventSlim();
            ErpMonitor.Instance.ErpCheckCompleted += (s, e) => checkedOnce.Set();
            ErpMonitor.Instance.Start();
            Assert.True(checkedOnce.Wait(10000));
            Assert.True(ErpMonitor.Instance.IsErpWorking);
            Assert.Contains("GET /api/monitors/geterpavailability/", server.Requests);

            GetKhInfoCompletedEventArgs args = null;
            var done = new ManualResetEventSlim();
            ErpMonitor.Instance.GetKhInfoCompleted += (s, e) => { args = e; done.Set(); };
            ErpMonitor.Instance.GetKhInfoAsync("100201", "000000");
            Assert.True(done.Wait(10000));
            Assert.Equal("Auto Serwis Nowak Filia Kraków", args.KhInfo.Naz);
        }

        [Fact]
        public void AnErpErrorEndsTheLoadWithTheErrorSet()
        {
            netSettings.AppSecretKey = "another key";
            var dal = new UsersManagmentDAL(this);
            var loaded = new ManualResetEventSlim();
            dal.DataLoaded += (s, e) => loaded.Set();
            dal.GetUserRoles("100200");
            Assert.True(loaded.Wait(10000));
            Assert.Equal("BladKomunikacjiZSystememErp", dal.Exception.Message);
            Assert.Equal("Hash does not match the request", Assert.IsAssignableFrom<FaultException>(dal.Exception.InnerException).Message);
            Assert.Empty(dal.UserRoles);
        }
    }
}
