using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using TeldaNix.eCatalogIntegration.Globals;
using TeldaNix.eCatalogIntegration.Services;

namespace Examples
{
    // Does the host program's part for the e-catalogue: fills the connection settings, signs in,
    // opens the catalogue for a vehicle and for a part (the browser gets the URL), reads the basket
    // back, opens an order to a supplier and prints the connection log. With --basket the catalogue
    // page's part is played too: the goods the user puts in the basket of the part's session.
    [Example("ecatalog")]
    internal static class eCatalogExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 6)
            {
                Console.WriteLine("usage: Examples.exe ecatalog <icApiUrl> <eCatalogUrl> <customerCode> <login> <password> <user> [wsk model vin] [index] [--basket code,code]");
                return 1;
            }
            eCatalogConnection.ECatalogWebApiUrl = args[0];
            eCatalogConnection.ECatalogUrl = args[1];
            eCatalogConnection.CustomerCode = args[2];
            eCatalogConnection.eCatalogLogin = args[3];
            eCatalogConnection.eCatalogPass = args[4];
            eCatalogConnection.OblaLioUserName = args[5];
            string wsk = args.Length > 8 ? args[6] : "O", vin = args.Length > 8 ? args[8] : "WVWZZZ1JZXW000001";
            int model = args.Length > 8 ? int.Parse(args[7]) : 123;
            string index = args.Length > 9 && args[9] != "--basket" ? args[9] : "GDB1840";
            int b = Array.IndexOf(args, "--basket");
            string basket = b >= 0 && b + 1 < args.Length ? args[b + 1] : null;

            Console.WriteLine("Dane dostępowe kompletne: " + eCatalogConnection.IsCredentialsCompleted());
            try
            {
                eCatalogSessionService.TryLog();
                for (int i = 0; i < 50 && ConnectionLogs.Status == "IC API: ???"; i++) Thread.Sleep(100);
                Console.WriteLine(ConnectionLogs.Status + ", połączono: " + eCatalogConnection.IsConnectionWithECatalog);

                var session = new eCatalogSessionService(Process.GetCurrentProcess().Id, 0);
                session.InitializeSession(wsk, model, vin);
                session.BeginSession().Wait();
                session.OpenBrowser().Wait();
                Console.WriteLine("Pojazd: " + session.SessionParameters.vehicleContext + ", sesja " + session.SessionParameters.UUID);

                session.InitializeSession(index);
                session.BeginSession().Wait();
                session.OpenBrowser().Wait();
                Console.WriteLine("Część: " + index + ", sesja " + session.SessionParameters.UUID);

                if (basket != null)
                    using (var page = new WebClient())
                    {
                        page.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + eCatalogSessionService.TokenICAPI);
                        page.UploadString(args[0].TrimEnd('/') + "/oblalio/customer/" + args[2] + "/session-task/" + session.SessionParameters.UUID + "/products",
                            Newtonsoft.Json.JsonConvert.SerializeObject(basket.Split(',')));
                    }
                var items = session.GetShoppingBasket().Result.ToList();
                Console.WriteLine("Koszyk: " + string.Join(", ", items.Select(i => i.ItemCode)));

                session.InitializeSession("ZAM/1/2024", string.Join(";", items.Select(i => i.ItemCode)));
                session.OpenOrderToSupplierInBrowser().Wait();
                Console.WriteLine("Zamówienie do dostawcy: " + session.OrderToSupplierParameters.oblaLioOrderId);
            }
            catch (Exception e)
            {
                Console.WriteLine("Błąd: " + (e is AggregateException ? e.InnerException.Message : e.Message));
            }
            Console.WriteLine("Log połączenia (" + ConnectionLogs.Status + "):");
            Console.WriteLine(ConnectionLogs.Description);
            string browserLog = Environment.GetEnvironmentVariable("BROWSER_LOG");
            Thread.Sleep(500); // xdg-open runs as its own process
            if (browserLog != null && File.Exists(browserLog))
                Console.WriteLine("Przeglądarka otrzymała:" + Environment.NewLine + File.ReadAllText(browserLog));
            return 0;
        }
    }
}
