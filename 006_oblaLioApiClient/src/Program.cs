/*
 * Console harness that calls four API endpoints in turn, each through a new client whose base
 * address comes from the "ApiAddress" app setting. It blocks on every call before printing, then
 * waits for Enter.
 */
using System;
using System.Configuration;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.ApiClient
{
    public class Program
    {
        private static oblaLioApiClient GetApiClient()
        {
            // The fallback applies only when the key is absent, not when its value is empty.
            return new oblaLioApiClient(ConfigurationManager.AppSettings["ApiAddress"] ?? "http://192.168.1.110:63720/api/");
        }

        [STAThread]
        public static void Main(string[] args)
        {
            RssCheck();
            ChcekLock();
            TestSubscription();
            TestVersionVerification();

            Console.ReadLine();
        }

        private static void RssCheck()
        {
            var client = GetApiClient();
            var rssApi = new RssApi(client);
            var rss = rssApi.CurrentInfo();
            // Wait rethrows any request or parse failure inside an AggregateException, which ends
            // Main before the remaining checks run.
            rss.Wait();
            Console.WriteLine(rss.Result.Content);
        }

        private static void ChcekLock()
        {
            var client = GetApiClient();
            var locksApi = new LocksApi(client);
            var loc = new LockCheck
            {
                DatabaseGuid = "",
                License = "000999",
                Version = new oblaLioVersion(3, 22, 0),
                Nip = ""
            };
            var response = locksApi.Check(loc);
            response.Wait();
            // The result is null when the reply body is a JSON null.
            if (response.Result != null)
            {
                Console.WriteLine(response.Result.Message);
            }
        }

        private static void TestSubscription()
        {
            var subApi = new SubscriptionApi(GetApiClient());
            var sub = subApi.EndOfSub("111-111-11-11");
            sub.Wait();
            var res = sub.Result;
            // A null date prints the same marker text that the endpoint uses for "no
            // subscription".
            Console.WriteLine(res.HasValue ? res.Value.ToString("yyyy-MM-dd") : "(brak)");
        }

        private static void TestVersionVerification()
        {
            var versionApi = new VersionsApi(GetApiClient());
            // Verify is synchronous, so no Wait is needed.
            var response = versionApi.Verify("222-222-22-22", new Version(3, 20, 8));
            if (!string.IsNullOrWhiteSpace(response.Key))
                Console.WriteLine("OK: " + response.Key);
            else
                Console.WriteLine("Brak klucza");
        }
    }
}
