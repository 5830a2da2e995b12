using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ICWebApi;
using ICWebApi.WCF;
using ICWebApiStub;
using SyroZa.Entities.Result;
using Xunit;

namespace Tests
{
    // The goods API client and the Explain proxy against the catalogue server stand-in, started on a
    // free loopback port with goods and settings files of the test's own.
    public class ICWebApi028Tests : IDisposable
    {
        private readonly string goodsFile = Path.GetTempFileName();
        private readonly string explainFile = Path.GetTempFileName();
        private readonly ICWebApiServer server;
        private readonly string address;
        private readonly ICWebApiSettings settings;
        private readonly TowaryApi api;

        public ICWebApi028Tests()
        {
            int port = Loopback.FreePort();
            File.WriteAllText(goodsFile, @"[
 { ""Tow"": ""T1"", ""Indeks"": ""OP 520"", ""Art"": 11, ""Atg"": 0, ""Ceny"": { ""HN"": 18.5 }, ""KodyKreskowe"": [ ""590001"" ],
   ""Zamienniki"": [ ""T2"" ], ""Szczegoly"": { ""KryTowInfo"": [ {}, {} ], ""RestrictionDetail"": [ {} ] } },
 { ""Tow"": ""T2"", ""Indeks"": ""W 712"", ""Art"": 12, ""Atg"": 3, ""Ceny"": { ""HN"": 21.1 }, ""KodyKreskowe"": [ ""400001"", ""400002"" ], ""Zamienniki"": [ ""T1"" ] }
]");
            File.WriteAllText(explainFile, "<ExplainResult xmlns='http://schemas.datacontract.org/2004/07/BrisaTia.REST.Services'>"
                + "<Explain_EDYCJA_KATALOGU>2024.4</Explain_EDYCJA_KATALOGU><Explain_WERSJA_MIN>5.10.0</Explain_WERSJA_MIN>"
                + "<KhAllowedForEDoc><string xmlns='http://schemas.microsoft.com/2003/10/Serialization/Arrays'>K1</string></KhAllowedForEDoc></ExplainResult>");
            server = new ICWebApiServer(port, "client", "secret", goodsFile, explainFile);
            server.Start();
            address = "http://127.0.0.1:" + port;
            settings = new ICWebApiSettings { BaseUrl = address + "/api", ClientId = "client", AppSecretKey = "secret", Username = "K1" };
            api = new TowaryApi(new ICWebClient(settings), settings);
        }

        public void Dispose()
        {
            server.Dispose();
            File.Delete(goodsFile);
            File.Delete(explainFile);
        }

        [Fact]
        public async Task SearchFindsGoodsByIndexAndByBarcodeWithPrices()
        {
            var byIndex = await api.Szukaj(TowaryApi.SzukajPo.Indeks, "OP 520", "W 712");
            Assert.Equal(new[] { "T1", "T2" }, byIndex.Select(r => r.Tow));
            Assert.Equal(18.5m, byIndex[0].Ceny.HN);

            var byBarcode = await api.Szukaj(TowaryApi.SzukajPo.KodKreskowy, "400002");
            Assert.Equal("T2", Assert.Single(byBarcode).Tow);
        }

        [Fact]
        public void SearchByAnUnmappedKindThrowsAtOnce()
        {
            Assert.IsType<ArgumentOutOfRangeException>(Record.Exception(() => (object)api.Szukaj((TowaryApi.SzukajPo)7, "x")));
        }

        [Fact]
        public async Task CrossReferencesOfAGoodsCode()
        {
            var found = await api.Zamienniki("T1");
            Assert.Equal("T2", Assert.Single(found).Tow);
            Assert.Equal(21.1m, found[0].Ceny.HN);
        }

        [Fact]
        public async Task ProductDetailsAreFoundWithAZeroGroupSentAsNone()
        {
            ProductDetails details = await api.KodKreskowe(new Result { Tow = "T1", Art = 11, Atg = 0 });
            Assert.Equal(2, details.KryTowInfo.Count);
            Assert.Single(details.RestrictionDetail);
        }

        [Fact]
        public async Task AnErrorAnswerIsThrownWithTheServersErrorResponse()
        {
            var missing = await Assert.ThrowsAsync<WebException>(() => api.KodKreskowe(new Result { Tow = "T1", Art = 99 }));
            Assert.Contains("\"StatusCode\": 404", missing.Message);

            settings.AppSecretKey = "wrong";
            var refused = await Assert.ThrowsAsync<WebException>(() => api.Zamienniki("T1"));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
            Assert.Contains("\"Type\": \"Unauthorized\"", refused.Message);

            // A client whose Timeout is not set still waits for the answer.
            var answer = Assert.Throws<WebException>(() => new WebClientWarapper().DownloadString(address + "/api/v2/none"));
            Assert.Equal(WebExceptionStatus.ProtocolError, answer.Status);
        }

        [Fact]
        public void ExplainReadsTheCatalogueSettings()
        {
            var service = new ExplainService { Url = address + "/Services/ExplainService.svc" };
            ExplainResult result = service.Explain();
            Assert.Equal("2024.4", result.Explain_EDYCJA_KATALOGU);
            Assert.Equal("5.10.0", result.Explain_WERSJA_MIN);
            Assert.Equal(new[] { "K1" }, result.KhAllowedForEDoc);
            Assert.Contains("\"Explain_EDYCJA_KATALOGU\":\"2024.4\"", service.ExplainF());
        }
    }
}
