using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using oblaLio.ApiClient;
using oblaLio.Web.Shared.DTO;
using oblaLioWebApiStub;
using Xunit;

namespace Tests
{
    // The client against the licence-server stand-in, started on a free loopback port with a news
    // banner file of the test's own.
    public class ApiClient006Tests : IDisposable
    {
        private readonly string rssFile = Path.GetTempFileName();
        private readonly LicenseServer server;
        private readonly oblaLioApiClient client;

        public ApiClient006Tests()
        {
            int port = Loopback.FreePort();
            File.WriteAllText(rssFile, "{\"Priority\":2,\"Color\":\"red\",\"Content\":\"Przerwa serwisowa w sobotę\",\"Url\":null}");
            server = new LicenseServer(port, rssFile);
            server.Start();
            client = new oblaLioApiClient("http://127.0.0.1:" + port + "/api/");
        }

        public void Dispose()
        {
            server.Dispose();
            File.Delete(rssFile);
        }

        [Fact]
        public async Task NewsBannerComesFromTheServersDataFile()
        {
            Rss rss = await new RssApi(client).CurrentInfo();
            Assert.Equal("Przerwa serwisowa w sobotę", rss.Content);
            Assert.Equal(2, rss.Priority);
        }

        [Fact]
        public void VersionVerificationGetsNoKey()
        {
            VersionKeyResponse response = new VersionsApi(client).Verify("222-222-22-22", new Version(3, 20, 8));
            Assert.Equal("222-222-22-22", response.NIP);
            Assert.True(response.Version == new oblaLioVersion(3, 20, 8));
            Assert.True(string.IsNullOrWhiteSpace(response.Key));
        }

        [Fact]
        public async Task LicenceListIsEmptyAndALicenceByIdIsNotFound()
        {
            var licenseApi = new LicenseApi(client);
            Assert.Empty(await licenseApi.GetLicensesAsync("token"));
            var error = await Assert.ThrowsAsync<Exception>(() => licenseApi.GetLicenseAsync("token", 7));
            Assert.Equal("Nie znaleziono licencji 7", error.Message);
        }

        [Fact]
        public async Task LockCheckAnswersWithALockOnTheLicence()
        {
            var check = new LockCheck { DatabaseGuid = "", License = "000999", Version = new oblaLioVersion(3, 22, 0), Nip = "" };
            LockResponse response = await new LocksApi(client).Check(check);
            Assert.Equal(LockType.lic, response.LockType);
            Assert.Equal("000999", response.LockValue);
            Assert.Equal("Licencja 000999 jest zablokowana.", response.Message);
        }

        [Fact]
        public async Task SubscriptionEndIsNullForNoSubscription()
        {
            Assert.Null(await new SubscriptionApi(client).EndOfSub("111-111-11-11"));
        }

        [Fact]
        public void ServerErrorBodyBecomesTheExceptionMessageOfAPostAndGetErrorsStayWebExceptions()
        {
            var error = Assert.Throws<Exception>(() => client.PostRequest<LockResponse>("locks/unknown", new ICToken()));
            Assert.Equal("Nie znaleziono: POST /api/locks/unknown", error.Message);
            Assert.Throws<WebException>(() => client.GetRequest("versions/1/3.20"));
        }
    }
}
