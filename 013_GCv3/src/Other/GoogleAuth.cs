/*
 * Supplies an authorized Calendar API client. GetUserCredential loads client secrets from
 * GoogleCalendarSowa.json in the working directory and runs the installed-app OAuth flow, blocking
 * until it returns. GoogeAuthStore is the IDataStore that flow uses for its token: values are
 * saved as JSON strings through Settings.SettingsStore under keys prefixed "google.auth.", and are
 * removed with direct deletes on the CFG table. GetCalendarService wraps the resulting credential
 * in a CalendarService.
 */
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Json;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace GCv3.Other
{
    public class GoogeAuthStore : IDataStore
    {
        /// <summary>
        /// DeleteAsync and ClearAsync remove CFG rows whose TYP matches this prefix. The first
        /// matches one exact key, the second uses a LIKE pattern covering every auth entry.
        /// </summary>
        static string prefix = "google.auth.";
        public Task StoreAsync<T>(string key, T value)
        {
            // Serialized on the calling thread before the task starts, so the stored JSON reflects
            // the value as it was at the call.
            string jval = JsonConvert.SerializeObject(value);

            return Task.Factory.StartNew(() =>
            {
                Settings.SettingsStore.Set(prefix + key, "Googlowa autoryzacja", jval);
            });
        }

        public Task DeleteAsync<T>(string key)
        {
            return Task.Factory.StartNew(() =>
            {
                using (var con = new SqlConnection(Settings.Settings.ConnectionString))
                {
                    con.Execute("delete from CFG where TYP = @klucz", new { klucz = prefix + key });
                }
            });
        }

        public Task<T> GetAsync<T>(string key)
        {
            return Task<T>.Factory.StartNew(() =>
            {
                // Reads through Settings.SettingsStore with "" as the fallback for a missing key,
                // then turns the JSON back into T.
                return JsonConvert.DeserializeObject<T>(Settings.SettingsStore.Get(prefix + key, ""));
            });
        }

        public Task ClearAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                using (var con = new SqlConnection(Settings.Settings.ConnectionString))
                {
                    con.Execute($"delete from CFG where TYP like '{prefix}%'");
                }
            });
        }
    }

    public class GoogleAuth
    {
        static string[] Scopes = { CalendarService.Scope.Calendar };
        static string ApplicationName = "oblaLio";


        /// <summary>
        /// Each call reloads the secrets file and authorizes again through GetUserCredential, then
        /// builds a fresh CalendarService around that credential.
        /// </summary>
        public static CalendarService GetCalendarService()
        {
            var credential = GetUserCredential();

            var service = new CalendarService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credential,
                ApplicationName = ApplicationName,
            });

            return service;
        }

        static ServiceAccountCredential GetServiceCredential()
        {
            ServiceAccountCredential credential;
            using (var s = new FileStream(@"D:\dev\testy\GoogleCalendar\GoogleCalendar\oblaLio.json", FileMode.Open, FileAccess.Read))
            {
                var serviceAccountCredentialJson = NewtonsoftJsonSerializer.Instance.Deserialize<JsonCredentialParameters>(s);

                // Builds the service-account credential from the key file's client email and
                // private key, limited to the same Calendar scope.
                credential = new ServiceAccountCredential(new ServiceAccountCredential
                    .Initializer(serviceAccountCredentialJson.ClientEmail)
                {
                    Scopes = Scopes
                }.FromPrivateKey(serviceAccountCredentialJson.PrivateKey));
            }

            return credential;
        }

        /// <summary>
        /// Runs the authorization only for its side effect, so that the token ends up stored
        /// through GoogeAuthStore.
        /// </summary>
        public static void OAuthLogin()
        {
            GetUserCredential();
        }

        public static UserCredential GetUserCredential()
        {
            UserCredential credential;
            using (var s = new FileStream("GoogleCalendarSowa.json", FileMode.Open, FileAccess.Read))
            {
                // .Result blocks until the flow completes. The token is stored under the user key
                // "user", so it lands in CFG as google.auth.user.
                credential = GoogleWebAuthorizationBroker.AuthorizeAsync(GoogleClientSecrets.Load(s).Secrets,
                                                                        Scopes, "user", CancellationToken.None, new GoogeAuthStore()).Result;
            }

            return credential;
        }
    }
}
