/*
 * Manages one catalog session against the IC API: it gets an OAuth2 client-credentials token,
 * registers a session keyed by customer code and a per-session GUID with a PUT, opens the catalog
 * or create-cart page in the browser, and reads the basket back with a GET. The token and its
 * expiry are static, so every instance and the static TryLog share them. The expected order is a
 * login, then an InitializeSession overload, then BeginSession and OpenBrowser, and later
 * GetShoppingBasket. Each HTTP response status is written to ConnectionLogs.
 */
using TeldaNix.eCatalogIntegration.DTO;
using TeldaNix.eCatalogIntegration.Exceptions;
using TeldaNix.eCatalogIntegration.Globals;
using TeldaNix.eCatalogIntegration.Mappers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace TeldaNix.eCatalogIntegration.Services
{
    /// <summary>
    /// Order number pair carried inside ECatRoot, filled by deserializing the session GET response.
    /// </summary>
    public class OrderDetails
    {
        public string oblaLioOrderNumber { get; set; }
        public string eCatOfferNumber { get; set; }
    }

    public class eCatalogSessionService
    {
        /// <summary>
        /// Process id and window handle, sent as decimal strings in the session PUT so the session
        /// is tied to this window.
        /// </summary>
        private readonly int processId;
        private readonly int hwnd;

        /// <summary>
        /// Null until one of the vehicle or index InitializeSession overloads runs; BeginSession
        /// and OpenBrowser check for null, while GetShoppingBasket needs it set.
        /// </summary>
        public OpeneCatalogParameters SessionParameters { get; set; }
        /// <summary>
        /// Set only by the two-string InitializeSession overload; OpenOrderToSupplierInBrowser does
        /// nothing while it is null.
        /// </summary>
        public OpenOrderToSupplierParameters OrderToSupplierParameters { get; set; }
        /// <summary>
        /// Bearer token shared by all instances; null until a token request succeeds.
        /// </summary>
        public static string TokenICAPI { get; set; }
        /// <summary>
        /// Local time at which the token expires, computed from expires_in; null means no token
        /// yet, which CheckTokenIsValid treats as expired.
        /// </summary>
        public static DateTime? ExpireDateICAPI { get; set; }

        public eCatalogSessionService(int processId, int hwnd)
        {
            this.processId = processId;
            this.hwnd = hwnd;
        }

        /// <summary>
        /// Opens an unfiltered session: no product index, no vehicle type and no VIN.
        /// </summary>
        public void InitializeSession()
        {
            InitializeSession(string.Empty, string.Empty, 0, string.Empty);
        }

        /// <summary>
        /// Filters the catalog by product index only.
        /// </summary>
        public void InitializeSession(string indexNo)
        {
            InitializeSession(indexNo, string.Empty, 0, string.Empty);
        }

        /// <summary>
        /// Filters by vehicle code, model and VIN; vin must not be null, because its Length is
        /// read.
        /// </summary>
        public void InitializeSession(string wsk, int model, string vin)
        {
            InitializeSession(string.Empty, wsk, model, vin);
        }

        /// <summary>
        /// Registers the session with a PUT using deactivate 0; the boolean result is dropped, so a
        /// failed PUT shows only in ConnectionLogs.
        /// </summary>
        public async Task BeginSession()
        {
            if (SessionParameters != null)
            {
                await FillDataToCreateOrUpdateSessionTask();
            }
        }
        
        /// <summary>
        /// Ustawia parametry
        /// </summary>
        /// <param name="indexNo"></param>
        /// <param name="wsk"></param>
        /// <param name="model"></param>
        /// <param name="vin"></param>
        public void InitializeSession(string indexNo, string wsk, int model, string vin)
        {
            // IsCredentialsCompleted logs which setting is missing; the throw comes before
            // SessionParameters is replaced, so an earlier session stays in place.
            if (!eCatalogConnection.IsCredentialsCompleted())
                throw new Exception($"Nie udało się nawiązać połączenia z e-Catalogiem.\nUpewnij się, że wprowadzone w ustawieniach dane dostępowe IC API\n są poprawne, a komputer ma dostęp do Internetu.");


            // Each call creates a new UUID, so a session registered before this call is no longer
            // the one BeginSession, OpenBrowser and GetShoppingBasket address.
            SessionParameters = new OpeneCatalogParameters();
            // An unmatched code with model 0 gives an empty context, which UrlBuilder then leaves
            // out of the URL.
            SessionParameters.vehicleContext = CarTypeMapper.MapToeCatalogType(wsk, model);
            // An empty index is likewise left out of the URL, since blank values are skipped.
            SessionParameters.productContext = indexNo;
            // Only a 17-character VIN is kept.
            SessionParameters.vehicleVin = vin.Length == 17 ? vin : string.Empty;
        }



        /// <summary>
        /// Contains no await, so it runs synchronously and returns an already completed task.
        /// </summary>
        public async Task OpenBrowser()
        {
            if (SessionParameters != null)
            {
                eCatalogBrowserService.OpenBrowser(SessionParameters);
            }
        }

        /// <summary>
        /// Returns one basket item per product code in the session, or an empty list when the GET
        /// fails or no codes were sent.
        /// </summary>
        public async Task<IEnumerable<ShoppingBasketItem>> GetShoppingBasket()
        {
            List<ShoppingBasketItem> itemsInBasket = new List<ShoppingBasketItem>();

            // The token is only tested for null here; an expired one is refreshed inside
            // GetSessionTask.
            if (TokenICAPI != null)
            {
                // Reading customerCode throws if no InitializeSession overload has run yet.
                ECatRoot sessionData = await GetSessionTask(SessionParameters.customerCode, SessionParameters.UUID).ConfigureAwait(false);

                if (sessionData == null)
                {
                    return itemsInBasket;
                }

                if (sessionData.productTowCodes != null)
                {
                    foreach (string basketItemCode in sessionData.productTowCodes)
                    {
                        ShoppingBasketItem basketItem = new ShoppingBasketItem() { ItemCode = basketItemCode };
                        itemsInBasket.Add(basketItem);
                    }
                }
            }
            else
            {
                throw new Exception($"Błąd połączenia. Połączenie z IC API nie powiodło się. Upewnij się, że łączność z Internetem oraz dane dostępowe IC API są prawidłowe.");
            }

            return itemsInBasket;
        }

        /// <summary>
        /// Przygotowuje dane potrzebne do zakończenia lub anulowania sesji w eCatalog
        /// </summary>
        /// <param name="deactivate">0 - nie, 1 - tak</param>
        /// <returns></returns>
        private async Task<bool> FillDataToCreateOrUpdateSessionTask(int deactivate = 0)
        {
            // Collects the PUT values from the current session; pid and hwnd become decimal
            // strings, e.g. 4312 becomes "4312".
            string customerCode = SessionParameters.customerCode;
            string uuid = SessionParameters.UUID;
            string pid = processId.ToString();
            string _hwnd = hwnd.ToString();
            // Passing null leaves oblaLioOrderNumber out of the request body.
            return await CreateOrUpdateSessionTask(customerCode, uuid, pid, _hwnd, deactivate, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Pobiera dane sesji z IC API
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="UUID"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<ECatRoot> GetSessionTask(string customerCode, string UUID)
        {
            // With an expired or missing token, this refreshes the token first and then queries
            // the session.
            if (!CheckTokenIsValid())
            {
                await GenerateSessionSeriviceToken().ConfigureAwait(false);
            }
            {

                // A new HttpClient per call, with a 5-second timeout.
                using (var httpClientTask = new HttpClient())
                {
                    httpClientTask.BaseAddress = new Uri(eCatalogConnection.ECatalogWebApiUrl);
                    httpClientTask.DefaultRequestHeaders.Add("Authorization", $"Bearer {TokenICAPI}");
                    httpClientTask.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    httpClientTask.Timeout = TimeSpan.FromSeconds(5);

                    // Same path as the PUT in CreateOrUpdateSessionTask, keyed by customer code
                    // and session UUID.
                    string endpoint = $"/oblalio/customer/{customerCode}/session-task/{UUID}";
                    // Waits on .Result, so a timeout or network failure arrives as an
                    // AggregateException rather than as a null return.
                    var httpResponseMessage = httpClientTask.GetAsync(endpoint)?.Result;

                    // Every status, success or not, is logged before the body is read.
                    ConnectionLogs.Log(httpResponseMessage.StatusCode);

                    if (httpResponseMessage.IsSuccessStatusCode)
                    {
                        // JSON fields missing from the body stay null or default in ECatRoot.
                        return JsonConvert.DeserializeObject<ECatRoot>(await httpResponseMessage.Content.ReadAsStringAsync());
                    }
                    else
                    {
                        // A null here becomes an empty basket in GetShoppingBasket.
                        return null;
                    }
                }
            }
            // Not reached; the block above always returns.
            return null;
        }

        /// <summary>
        /// Sends a PUT with pid, hwnd and the deactivate flag (0 or 1), and oblaLioOrderNumber only
        /// when it is non-null.
        /// </summary>
        public async Task<bool> CreateOrUpdateSessionTask(
            string customerCode, string UUID, string pid, string hwnd, int deactivate, string oblaLioOrderNumber)
        {
            // With isTryLog false a token is requested only when the cached one is missing or
            // expired; otherwise the cached one comes back.
            string tokenICAPI = await GenerateSessionSeriviceToken(false).ConfigureAwait(false);

            if (tokenICAPI != null)
            {
                using (var httpClientTask = new HttpClient())
                {
                    httpClientTask.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    httpClientTask.BaseAddress = new Uri(eCatalogConnection.ECatalogWebApiUrl);
                    // The header reads the static TokenICAPI, the same value that was just
                    // returned.
                    httpClientTask.DefaultRequestHeaders.Add("Authorization", $"Bearer {TokenICAPI}");

                    httpClientTask.Timeout = TimeSpan.FromSeconds(5);

                    // Body example: {"pid":"4312","hwnd":"65800","deactivate":0}; pid and hwnd are
                    // strings, deactivate is a number.
                    var param = new Dictionary<string, object>(){
                            {"pid", pid },
                            {"hwnd", hwnd },
                            {"deactivate", deactivate }

                        };
                    if (oblaLioOrderNumber != null)
                        param.Add("oblaLioOrderNumber", oblaLioOrderNumber);

                    StringContent body_request =
                        new StringContent(JsonConvert.SerializeObject(param), Encoding.UTF8, "application/json");

                    string endpoint = $"/oblalio/customer/{customerCode}/session-task/{UUID}";

                    HttpResponseMessage response = await httpClientTask.PutAsync(endpoint, body_request).ConfigureAwait(false);

                    ConnectionLogs.Log(response.StatusCode);

                    // The body is read but not used; only the status decides the result.
                    await response.Content.ReadAsStringAsync();

                    // True for any 2xx status.
                    return response.IsSuccessStatusCode;
                }
            }

            // Reached only when no token is available after the refresh attempt.
            return false;
        }

        /// <summary>
        /// Generuje token dla wszystkich dostępnych zes poda
        /// </summary>
        /// <returns></returns>
        public static async Task<string> GenerateSessionSeriviceToken(bool isTryLog = false)
        {
            // Returns the cached token while it is valid; otherwise posts client credentials to
            // /oauth2/token with Basic auth and stores access_token and its expiry in the static
            // fields. With isTryLog true it always requests a new token and records the outcome
            // through LogResult.
            try
            {
                // The single | still evaluates CheckTokenIsValid, but with isTryLog true the
                // request is made whatever the result.
                if (!CheckTokenIsValid() | isTryLog)
                {
                    using (var httpClientLogin = new HttpClient())
                    {
                        var urlLogin = new Uri(eCatalogConnection.ECatalogWebApiUrl);

                        httpClientLogin.BaseAddress = urlLogin;
                        httpClientLogin.Timeout = TimeSpan.FromSeconds(5);


                        string clientId = eCatalogConnection.eCatalogLogin;
                        string clientPass = eCatalogConnection.eCatalogPass;

                        // Form body for the client-credentials grant; a null login or password is
                        // sent as an empty string.
                        var login = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("grant_type", "client_credentials"),
                            new KeyValuePair<string, string>("scope", "allinone"),
                            new KeyValuePair<string, string>("username", clientId ?? ""),
                            new KeyValuePair<string, string>("password", clientPass ?? ""),
                            new KeyValuePair<string, string>("client_id", clientId ?? ""),
                            new KeyValuePair<string, string>("resource_id", clientPass ?? "")
                        });

                        // The Basic header is Base64 of "login:password" in ASCII, e.g. "a:b"
                        // gives "YTpi".
                        string authInfo = clientId + ":" + clientPass;
                        string encodedAuth = Convert.ToBase64String(Encoding.ASCII.GetBytes(authInfo));

                        var request = new HttpRequestMessage(HttpMethod.Post, "/oauth2/token");
                        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", encodedAuth);
                        request.Content = login;

                        try
                        {
                            var response = await httpClientLogin.SendAsync(request).ConfigureAwait(false);

                            // Logged before EnsureSuccessStatusCode, so a 401 or other failure is
                            // still recorded when isTryLog is true.
                            await LogResult(isTryLog, response.StatusCode).ConfigureAwait(false);
                            
                            response.EnsureSuccessStatusCode();
                            
                            // Odczytaj odpowiedź
                            var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            
                            // Zapisz token
                            var json = JObject.Parse(result);

                            // expires_in is in seconds; e.g. 3600 makes the token valid for one
                            // hour from now on the local clock.
                            int expireInfo = Convert.ToInt32(json.SelectToken("expires_in"));
                            ExpireDateICAPI = DateTime.Now.AddSeconds(expireInfo);

                            TokenICAPI = json.SelectToken("access_token").ToString();
                        }
                        catch (Exception ex)
                        {
                            // Any failure in sending, status check or parsing is replaced by this
                            // fixed message, and the original exception is not kept.
                            throw new Exception("Nie udało się nawiązać połączenia z e-Catalogiem.\nUpewnij się, że wprowadzone w ustawieniach dane dostępowe IC API\n są poprawne, a komputer ma dostęp do Internetu.");
                        }
                    }
                    return TokenICAPI;
                }
                return TokenICAPI;
            }
            catch (TaskCanceledException ex)
            {
                // Logs a timeout as RequestTimeout, then rethrows.
                await LogResult(isTryLog, HttpStatusCode.RequestTimeout).ConfigureAwait(false);
                throw ex;
            }
        }

        /// <summary>
        /// Sprawdza czy token na api IC oraz czy login do eCatalogu
        /// </summary>
        /// <returns></returns>
        private static bool CheckTokenIsValid()
        {
            // A null expiry compares as false, so a missing token counts as invalid, as does one
            // past its expiry time.
            if (ExpireDateICAPI >= DateTime.Now)
            {
                return true;
            }

            return false;
        }


        private static async Task LogResult(bool isTryLog, HttpStatusCode statusCode)
        {
            // Only calls with isTryLog true change the log and the connection flag; other token
            // refreshes pass through silently.
            if (isTryLog)
            {
                switch (statusCode)
                {
                    case HttpStatusCode.OK:
                        ConnectionLogs.Log("OK", $"Zalogowano: {eCatalogConnection.eCatalogLogin}");
                        eCatalogConnection.IsConnectionWithECatalog = true;
                        break;
                    case HttpStatusCode.Unauthorized:
                        ConnectionLogs.Log("BŁĄD", $"Niepoprawne dane logowania ({eCatalogConnection.eCatalogLogin})");
                        eCatalogConnection.IsConnectionWithECatalog = false;
                        break;
                    case HttpStatusCode.RequestTimeout:
                        ConnectionLogs.Log("BŁĄD", $"Przekroczenie maksymalnego dozwolonego czasu odpowiedzi");
                        eCatalogConnection.IsConnectionWithECatalog = false;
                        break;
                    // Other codes only clear the connection flag here.
                    default:
                        string error = Mappers.ConnectionInfo.GetConnectionStatusDescription(statusCode);
                        eCatalogConnection.IsConnectionWithECatalog = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Starts a login in the background and returns at once; the outcome shows up through
        /// ConnectionLogs.LogUpdated and IsConnectionWithECatalog, and each failure clears that
        /// flag.
        /// </summary>
        public static void TryLog()
        {
            ConnectionLogs.Log("???", $"Początek logowania");
            Task.Run(async () =>
            {
                try
                {
                    // The task is awaited, so its exceptions reach the catch blocks below.
                    await GenerateSessionSeriviceToken(isTryLog: true).ConfigureAwait(false);
                }
                catch (ConnectionException ex)
                {
                    ConnectionLogs.Log($"Błąd logowania", ex.ResponseMessage + " - " + ex.Message);
                    eCatalogConnection.IsConnectionWithECatalog = false;
                }
                catch (Exception ex)
                {
                    ConnectionLogs.Log($"Błąd logowania", ex.Message);
                    eCatalogConnection.IsConnectionWithECatalog = false;
                }
            });
        }

        /// <summary>
        /// Prepares the create-cart page: a new parameter object with its own UUID, the order id
        /// and the product list, which the products getter later turns into Base64 for the URL.
        /// </summary>
        public void InitializeSession(string oblaLioOrderId, string productsList)
        {
            if (!eCatalogConnection.IsCredentialsCompleted())
                throw new Exception($"Nie udało się nawiązać połączenia z e-Catalogiem.\nUpewnij się, że wprowadzone w ustawieniach dane dostępowe IC API\n są poprawne, a komputer ma dostęp do Internetu.");


            OrderToSupplierParameters = new OpenOrderToSupplierParameters();
            OrderToSupplierParameters.oblaLioOrderId = oblaLioOrderId;
            OrderToSupplierParameters.products = productsList;
        }

        /// <summary>
        /// Runs synchronously like OpenBrowser; does nothing until the two-string InitializeSession
        /// has run.
        /// </summary>
        public async Task OpenOrderToSupplierInBrowser()
        {
            if (OrderToSupplierParameters != null)
            {
                eCatalogBrowserService.OpenBrowser(OrderToSupplierParameters);
            }
        }
    }
}
