using System;
using PririRix.KatalogDataExchange;
using Xunit;

namespace Tests
{
    public class KatalogDataExchange018Tests
    {
        [Fact]
        public void RequestIsUnwrappedAsItsOwnType()
        {
            var request = new BrisaTiaRequest(new SetArticleRequest { Tow = "T1", Indeks = "OC 90" });

            Assert.Equal(typeof(SetArticleRequest), request.RequestType);
            Assert.Equal("OC 90", request.GetRequest<SetArticleRequest>().Indeks);
            Assert.Throws<ArgumentNullException>(() => new BrisaTiaRequest(null));
        }

        [Fact]
        public void ResponseGivesThePayloadOrDefaultOnError()
        {
            var response = new BrisaTiaResponse(new GetArticleResponse { Indeks = "OC 90", Name = "Filtr", TowKod = "K1" });
            Assert.Equal(typeof(GetArticleResponse), response.ResponseType);
            Assert.Equal("OC 90 Filtr K1", response.GetResponse<GetArticleResponse>().ToString());

            var failed = new BrisaTiaResponse(new InvalidOperationException("brak"));
            Assert.Null(failed.GetResponse<GetArticleResponse>());
            Assert.Equal("brak", failed.Error.Message);
        }
    }
}
