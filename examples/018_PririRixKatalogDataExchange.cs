using System;
using PririRix.KatalogDataExchange;

namespace Examples
{
    // Wraps a catalogue search request as the host sends it, unwraps it by its type as the catalogue
    // does, and answers with the chosen article, then with an error.
    [Example("katalog")]
    internal static class PririRixKatalogDataExchangeExample
    {
        public static int Run(string[] args)
        {
            var request = new BrisaTiaRequest(new SearchRequest { SearchText = args.Length > 0 ? args[0] : "filtr oleju" });
            Console.WriteLine("Żądanie: " + request.RequestType.Name + ", token " + request.AuthToken);
            if (request.RequestType == typeof(SearchRequest))
                Console.WriteLine("Szukam: " + request.GetRequest<SearchRequest>().SearchText);

            var response = new BrisaTiaResponse(new GetArticleResponse { Indeks = "OC 90", Name = "Filtr oleju", TowKod = "KN-OC90" });
            Console.WriteLine("Odpowiedź: " + response.ResponseType.Name + ": " + response.GetResponse<GetArticleResponse>());

            var failed = new BrisaTiaResponse(new InvalidOperationException("Katalog nie jest uruchomiony"));
            Console.WriteLine("Błąd: " + failed.Error.Message + ", wynik " + (failed.GetResponse<GetArticleResponse>() == null ? "null" : "?"));
            return 0;
        }
    }
}
