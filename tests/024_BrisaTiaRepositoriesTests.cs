using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BrisaTia.Entities.LoginSaver;
using BrisaTia.Model;
using BrisaTia.Repositories;
using BrisaTia.Repositories.PrintService;
using BrisaTia.Services.CarTypes;
using BrisaTia.Shared.Storage;
using BrisaTiaServerStub;
using IXVONO.oblaLio.Proxy;
using Microsoft.Win32;
using PririRix.Errors;
using PririRix.Extensions;
using SyroZa.Entities.Query;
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
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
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
        }

        [Fact]
        public void VehiclesImagesCriteriaAndRepairTimesComeBack()
        {
            Assert.Equal(new[] { "BMW", "VW" }, service.GetCarMakesAsync("O").Result.Select(m => m.Marnazwa));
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
        public void PrintServiceGivesTheDocumentsSpreadsheetWithItsHeader()
        {
            using (var print = new PrintServiceClient(new BasicHttpBinding(), new EndpointAddress(server.BaseUrl + "PrintService.svc")))
            {
                var done = new ManualResetEvent(false);
                GetPDokSpXlsWithDokSpHeaderV2CompletedEventArgs completed = null;
                print.GetPDokSpXlsWithDokSpHeaderV2Completed += (sender, e) => { completed = e; done.Set(); };
                print.GetPDokSpXlsWithDokSpHeaderV2Async(new GetPDokSpXlsWithHeaderInput { Lang = "pl", DokSpInput = ErpInput("dok_sp_by_id", "FV-1"), PDokSpInput = ErpInput("p_dok_sp", "FV-1") });
                Assert.True(done.WaitOne(30000));
                var rows = XDocument.Parse(Encoding.UTF8.GetString(completed.Result)).Descendants(XName.Get("Row", "urn:schemas-microsoft-com:office:spreadsheet"))
                    .Select(r => string.Join("|", r.Descendants().Where(d => d.Name.LocalName == "Data").Select(d => d.Value))).ToList();
                Assert.Equal("Dokument|FV/2024/07/0012", rows[0]);
                Assert.Equal("1|0 986 494 294|Klocki hamulcowe przód|2|kpl|187.6|23|375.2|86.30|461.50", rows[6]);
                Assert.Equal("Razem|||||||412.2|94.81|507.01", rows.Last());
            }
        }

        [Fact]
        public void WrongHashIsRefusedWithTheServersMessage()
        {
            var settings = new PririRix.Communication.NetSettings { RestUrl = server.BaseUrl + "api/", AppSecretKey = "another key" };
            var repository = new WebApiRepository(settings, new IXVONO.oblaLio.Proxy.WebHeadersProvider(settings, () => false), new SyroZa.Exceptions.ExceptionSerializer());
            var ex = Assert.Throws<AggregateException>(() => new ResultRepository(repository).GetResultUniversal(new ResultUniversalQuery()).Result);
            Assert.Equal("Hash does not match the request", ex.InnerException.Message);
        }

        [Fact]
        public void NetworkFailuresAreRetriedButServerAnswersAreNot()
        {
            int calls = 0;
            Func<string> flaky = () =>
            {
                if (++calls < 3)
                    throw new WebException("down", WebExceptionStatus.ConnectFailure);
                return "ok";
            };
            Assert.Equal("ok", flaky.WithNetRetry());
            Assert.Equal(3, calls);

            calls = 0;
            Func<string> refused = () => { calls++; throw new WebException("403", WebExceptionStatus.ProtocolError); };
            Assert.Throws<WebException>(() => refused.WithNetRetry());
            Assert.Equal(1, calls);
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
}
