/*
 * Finds when a customer's subscription ends. It runs a blocking GET for "customers/{nip}/sub/" on
 * a pool thread and turns the raw reply text into a date.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace oblaLio.ApiClient
{
    public class SubscriptionApi
    {
        private readonly IApiClient _client;

        public SubscriptionApi(IApiClient client)
        {
            _client = client;
        }

        public Task<DateTime?> EndOfSub(string nip)
        {
            return Task<DateTime?>.Factory.StartNew(() =>
            {
                var response = _client.GetRequest("customers/" + nip + "/sub/");
                // This exact literal yields null rather than a date.
                if (response == "(brak)")
                    return null;

                DateTime parsed;
                try
                {
                    parsed = DateTime.ParseExact(response, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                        DateTimeStyles.None);
                }
                catch (Exception)
                {
                    // Text not exactly in yyyy-MM-dd form becomes DateTime.MinValue, so a bad
                    // reply still completes the task with a value.
                    parsed = DateTime.MinValue;
                }

                return parsed;
            });
        }
    }
}
