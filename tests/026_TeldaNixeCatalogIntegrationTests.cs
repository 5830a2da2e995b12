using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using eCatalogStub;
using Newtonsoft.Json;
using TeldaNix.eCatalogIntegration.DTO;
using TeldaNix.eCatalogIntegration.Globals;
using TeldaNix.eCatalogIntegration.Mappers;
using TeldaNix.eCatalogIntegration.Services;
using Xunit;

namespace Tests
{
    // The e-catalogue integration against the IC API stand-in, started on a free loopback port, with
    // the browser stand-in (stubs/Browser/xdg-open) first in PATH writing the URLs to a file.
    public class eCatalog026Tests : IDisposable
    {
        private readonly eCatalogServer server;
        private readonly string apiUrl;
        private readonly string browserLog = Path.GetTempFileName();

        public eCatalog026Tests()
        {
            int port = Loopback.FreePort();
            server = new eCatalogServer(port, "login", "haslo");
            server.Start();
            apiUrl = "http://127.0.0.1:" + port;
            eCatalogConnection.ECatalogWebApiUrl = apiUrl;
            eCatalogConnection.ECatalogUrl = "http://127.0.0.1:1/";
            eCatalogConnection.CustomerCode = "K1";
            eCatalogConnection.eCatalogLogin = "login";
            eCatalogConnection.eCatalogPass = "haslo";
            eCatalogConnection.OblaLioUserName = "jan";
            eCatalogSessionService.TokenICAPI = null;
            eCatalogSessionService.ExpireDateICAPI = null;

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Browser"))) dir = Path.GetDirectoryName(dir);
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(Path.Combine(dir, "stubs", "Browser")))
                Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "Browser") + ":" + path);
            File.Delete(browserLog);
            Environment.SetEnvironmentVariable("BROWSER_LOG", browserLog);
        }

        public void Dispose()
        {
            server.Dispose();
            File.Delete(browserLog);
        }

        private string[] BrowserUrls(int count)
        {
            for (int i = 0; i < 50 && (!File.Exists(browserLog) || File.ReadAllLines(browserLog).Length < count); i++)
                Thread.Sleep(100);
            return File.ReadAllLines(browserLog);
        }

        [Fact]
        public void SignInLogsTheAccountAndMarksTheConnection()
        {
            eCatalogConnection.IsConnectionWithECatalog = false;
            eCatalogSessionService.TryLog();
            for (int i = 0; i < 50 && !eCatalogConnection.IsConnectionWithECatalog; i++) Thread.Sleep(100);
            Assert.True(eCatalogConnection.IsConnectionWithECatalog);
            Assert.Equal("IC API: OK", ConnectionLogs.Status);
            Assert.Contains("Zalogowano: login", ConnectionLogs.Description);
        }

        [Fact]
        public async Task WrongPasswordIsRefusedAndLogged()
        {
            eCatalogConnection.eCatalogPass = "zle";
            await Assert.ThrowsAsync<Exception>(() => eCatalogSessionService.GenerateSessionSeriviceToken(true));
            Assert.False(eCatalogConnection.IsConnectionWithECatalog);
            Assert.EndsWith("Niepoprawne dane logowania (login)", ConnectionLogs.Description);
            Assert.Null(eCatalogSessionService.TokenICAPI);
        }

        [Fact]
        public async Task VehicleSessionIsRegisteredAndTheBrowserGetsItsContext()
        {
            var session = new eCatalogSessionService(4321, 77);
            session.InitializeSession("O", 123, "WVWZZZ1JZXW000001");
            await session.BeginSession();
            await session.OpenBrowser();

            ECatRoot task = await session.GetSessionTask("K1", session.SessionParameters.UUID);
            Assert.True(task.active);
            Assert.Equal(4321, task.windowDetails.pid);
            Assert.Equal("77", task.windowDetails.hwnd);
            Assert.Equal("http://127.0.0.1:1//oblalio/search-catalog?UUID=" + session.SessionParameters.UUID
                + "&oblaLioUser=jan&customerCode=K1&vehicleContext=CAR_123&vehicleVin=WVWZZZ1JZXW000001", BrowserUrls(1).Single());
        }

        [Fact]
        public async Task PartSessionsBasketIsReadBack()
        {
            var session = new eCatalogSessionService(1, 2);
            session.InitializeSession("GDB1840");
            await session.BeginSession();
            await session.OpenBrowser();
            Assert.EndsWith("&productContext=GDB1840", BrowserUrls(1).Single());

            using (var page = new WebClient())
            {
                page.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + eCatalogSessionService.TokenICAPI);
                page.UploadString(apiUrl + "/oblalio/customer/K1/session-task/" + session.SessionParameters.UUID + "/products", "[\"GDB1840\",\"BE20CB\"]");
            }
            var basket = await session.GetShoppingBasket();
            Assert.Equal(new[] { "GDB1840", "BE20CB" }, basket.Select(i => i.ItemCode));
        }

        [Fact]
        public async Task BasketIsReadAfterTheTokenExpired()
        {
            var session = new eCatalogSessionService(1, 2);
            session.InitializeSession("GDB1840");
            await session.BeginSession();
            using (var page = new WebClient())
            {
                page.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + eCatalogSessionService.TokenICAPI);
                page.UploadString(apiUrl + "/oblalio/customer/K1/session-task/" + session.SessionParameters.UUID + "/products", "[\"GDB1840\"]");
            }
            eCatalogSessionService.ExpireDateICAPI = DateTime.Now.AddSeconds(-1);
            var basket = await session.GetShoppingBasket();
            Assert.Equal(new[] { "GDB1840" }, basket.Select(i => i.ItemCode));
        }

        [Fact]
        public async Task BasketWithoutSignInThrows()
        {
            var session = new eCatalogSessionService(1, 2);
            session.InitializeSession("GDB1840");
            await Assert.ThrowsAsync<Exception>(() => session.GetShoppingBasket());
        }

        [Fact]
        public async Task OrderToSupplierOpensTheCartWithTheProductsInBase64()
        {
            var session = new eCatalogSessionService(1, 2);
            session.InitializeSession("ZAM/7", "GDB1840;BE20CB");
            await session.OpenOrderToSupplierInBrowser();
            string url = BrowserUrls(1).Single();
            Assert.StartsWith("http://127.0.0.1:1//oblalio/create-cart?UUID=", url);
            Assert.Contains("&oblaLioOrderId=ZAM%2f7&products=" + WebUtility.UrlEncode(Convert.ToBase64String(Encoding.UTF8.GetBytes("GDB1840;BE20CB"))), url, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void MissingCredentialsStopTheSessionAndNameWhatIsMissing()
        {
            eCatalogConnection.eCatalogLogin = " ";
            var session = new eCatalogSessionService(1, 2);
            Assert.Throws<Exception>(() => session.InitializeSession("GDB1840"));
            Assert.Null(session.SessionParameters);
            Assert.Equal("IC API: Brak danych", ConnectionLogs.Status);
            Assert.EndsWith("Brak loginu do eCatalog", ConnectionLogs.Description);
        }

        [Theory]
        [InlineData("O", 123, "CAR_123")]
        [InlineData("C", 5, "TRUCK_5")]
        [InlineData("M", 7, "MOTORCYCLE_7")]
        [InlineData("S", 8, "AXLE_8")]
        [InlineData("A", 9, "AGRO_9")]
        [InlineData("o", 123, "123")]
        [InlineData(null, 4, "4")]
        [InlineData("O", 0, "CAR_")]
        public void CarTypeMapperJoinsPrefixAndModel(string wsk, int model, string expected)
        {
            Assert.Equal(expected, CarTypeMapper.MapToeCatalogType(wsk, model));
        }

        [Fact]
        public void OnlyASeventeenCharacterVinReachesTheUrl()
        {
            var session = new eCatalogSessionService(1, 2);
            session.InitializeSession("O", 1, "WVWZZZ1JZXW00000");
            Assert.DoesNotContain("vehicleVin", UrlBuilder.BulitParameters(session.SessionParameters));
        }

        [Fact]
        public void UrlBuilderSkipsBlankValuesAndEncodesTheRest()
        {
            var parameters = new OpeneCatalogParameters { oblaLioUser = "jan kowalski", productContext = " " };
            string url = UrlBuilder.BuilidUrl("http://x/p", parameters);
            Assert.Equal("http://x/p?UUID=" + parameters.UUID + "&oblaLioUser=jan+kowalski&customerCode=K1", url);
            Assert.Equal("http://x/p", UrlBuilder.BuilidUrl<OpeneCatalogParameters>("http://x/p", null));
        }

        [Theory]
        [InlineData(HttpStatusCode.OK, "OK")]
        [InlineData(HttpStatusCode.Unauthorized, "Niepoprawne dane logowania")]
        [InlineData(HttpStatusCode.PaymentRequired, "Dostęp zabroniony")]
        [InlineData(HttpStatusCode.Forbidden, "Dostęp zabroniony")]
        [InlineData(HttpStatusCode.BadGateway, "Błąd bramy")]
        [InlineData(HttpStatusCode.ServiceUnavailable, "Odpowiedź HTTP 503-ServiceUnavailable")]
        public void HttpCodesAreDescribedInPolish(HttpStatusCode code, string expected)
        {
            Assert.Equal(expected, ConnectionInfo.GetConnectionStatusDescription(code));
        }

        [Fact]
        public void SuccessCodesAreLoggedAsOneOkAndErrorsByTheirDescription()
        {
            ConnectionLogs.Log(HttpStatusCode.NotFound);
            int count = ConnectionLogs.Description.Split('\n').Length;
            ConnectionLogs.Log(HttpStatusCode.Created);
            ConnectionLogs.Log(HttpStatusCode.NoContent);
            Assert.Equal("IC API: OK", ConnectionLogs.Status);
            Assert.Equal(count + 1, ConnectionLogs.Description.Split('\n').Length);
            ConnectionLogs.Log(HttpStatusCode.NotFound);
            Assert.EndsWith("Nie znaleziono", ConnectionLogs.Description);
        }
    }
}
