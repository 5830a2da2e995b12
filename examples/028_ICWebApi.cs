using System;
using System.Linq;
using ICWebApi;
using ICWebApi.WCF;
using SyroZa.Entities.Result;

namespace Examples
{
    // Searches goods by index, goods code or barcode, lists each one's cross references and product
    // details, then reads the catalogue settings from the Explain service.
    [Example("icwebapi")]
    internal static class ICWebApiExample
    {
        public static int Run(string[] args)
        {
            TowaryApi.SzukajPo czym;
            if (args.Length < 6 || !Enum.TryParse(args[4], true, out czym))
            {
                Console.WriteLine("usage: Examples.exe icwebapi <apiUrl> <explainServiceUrl> <clientId> <appSecretKey> <Indeks|TowKod|KodKreskowy> <identyfikator> [...]");
                return 1;
            }
            var settings = new ICWebApiSettings { BaseUrl = args[0], ClientId = args[2], AppSecretKey = args[3], Username = "K0001" };
            var api = new TowaryApi(new ICWebClient(settings), settings);
            try
            {
                foreach (Result tow in api.Szukaj(czym, args.Skip(5).ToArray()).Result)
                {
                    Console.WriteLine($"{tow.Tow}  {tow.Indeks}  {tow.Townazwa} ({tow.Pronazwa})  netto {tow.Ceny?.HN} brutto {tow.Ceny?.HB}  stan {tow.CalaIlosc}");
                    foreach (Result zamiennik in api.Zamienniki(tow.Tow).Result)
                        Console.WriteLine($"    zamiennik: {zamiennik.Tow}  {zamiennik.Indeks}  {zamiennik.Pronazwa}  netto {zamiennik.Ceny?.HN}");
                    ProductDetails details = api.KodKreskowe(tow).Result;
                    Console.WriteLine($"    szczegóły: kryteria {details.KryTowInfo?.Count ?? 0}, ograniczenia {details.RestrictionDetail?.Count ?? 0}");
                }
            }
            catch (AggregateException e)
            {
                Console.WriteLine("Błąd: " + e.InnerException.Message);
                return 2;
            }

            var explain = new ExplainService { Url = args[1] };
            ExplainResult result = explain.Explain();
            Console.WriteLine($"Katalog: edycja {result.Explain_EDYCJA_KATALOGU}, online {result.Explain_EDYCJA_ONLINE}, wersja {result.Explain_WERSJA} (min. {result.Explain_WERSJA_MIN}, najnowsza {result.Explain_WERSJA_NAJNOWSZA})");
            Console.WriteLine("Klienci z e-dokumentami: " + string.Join(", ", result.KhAllowedForEDoc ?? new string[0]));
            Console.WriteLine("ExplainF: " + explain.ExplainF());
            return 0;
        }
    }
}
