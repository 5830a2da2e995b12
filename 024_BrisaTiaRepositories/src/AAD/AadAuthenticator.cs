/*
 * Keeps one process-wide sign-in against a remote directory service: it holds the credentials,
 * validates them through a REST call once the network probe `NetExplainer` reports success, and
 * exposes the resulting token as a Bearer header value. `Initialize` must run before any
 * validation, and `ValidateUserAsync` then starts a background thread that revalidates every
 * `refreshTokenInterval` seconds. `GetToken` also revalidates on demand once the last
 * authentication is older than that interval. All shared state is guarded by the static `lockObj`.
 * ERP customer info arriving through `ErpMonitor` is copied into the signed-in user and pushed
 * back to the directory.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using SyroZa.Entities.User;
using IXVONO.Globalization;
using IC.Logger;
using PririRix;
using PririRix.AAD;
using PririRix.Errors;
using PririRix.Extensions;
using BrisaTia.Contracts.Enums;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Repositories.Customers;
using BrisaTia.Repositories.Helpers;
using BrisaTia.Shared.Args;
using Newtonsoft.Json;
using WPF.Core;
using BrisaTia.Repositories.ERP;

namespace BrisaTia.Repositories.AAD
{
    public sealed class AadAuthenticator
    {
        /// <summary>
        /// Used in two ways with the same meaning: as the number of seconds in the token age check
        /// in `GetToken`, and as the number of one-second ticks between refreshes in
        /// `RefreshTokenProcessor`.
        /// </summary>
        private const int refreshTokenInterval = 300;

        /// <summary>
        /// Read by the refresh thread without taking `lockObj`, so `volatile` makes a stop request
        /// from `Stop` visible to that loop.
        /// </summary>
        private volatile bool shouldStop;
        private Thread refreshThread;

        private string authority;
        private string clientId;
        private string username;
        private SecureString password;
        private NetExplainer explainer;
        private AadUser user;
        /// <summary>
        /// Stays null until the first successful call to `ValidateUserInternal`, and
        /// `ResetInternal` clears it again.
        /// </summary>
        private DateTime? lastAuthentication;

        private static AadAuthenticator instance = null;
        private static readonly object lockObj = new object();

        private readonly ITranslator translator;

        private AadAuthenticator()
        {
            translator = InstanceFactory.GetInstance<ITranslator>();
        }

        public static AadAuthenticator Instance
        {
            get
            {
                if (instance == null)
                {
                    // Double-checked locking: the second null test under the lock keeps two racing
                    // callers from each creating an instance and each subscribing a handler.
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new AadAuthenticator();

                            // The handler calls the static `Instance` rather than capturing the
                            // new object, so it acts on whichever singleton exists when ERP info
                            // arrives. It runs the sync only for a result without error whose
                            // fleet user allows directory updates.
                            ErpMonitor.Instance.GetKhInfoCompleted += (s, e) =>
                            {
                                if (e.Error == null && e.KhInfo != null)
                                {
                                    if (e.KhInfo.FleetUser.CanUpdateFleetUserInAAD)
                                    {
                                        Instance.SynchronizeAadWithErpAsync(e.KhInfo);
                                    }
                                }
                            };
                        }
                    }
                }

                return instance;
            }
        }

        public event EventHandler UserReauthenticationFailed;

        public AadUser User
        {
            get
            {
                lock (lockObj)
                {
                    return user;
                }
            }
        }

        public bool IsLogged
        {
            get
            {
                // Goes through the locking `User` getter, so this check never reads `user` in the
                // middle of an assignment.
                return User != null;
            }
        }

        public static void DestroyInstance()
        {
            lock (lockObj)
            {
                if (instance != null)
                {
                    instance.Stop();
                    // `Stop` has already ended or aborted the thread, and dropping the reference
                    // here lets a later `Stop` skip the join.
                    instance.refreshThread = null;
                    instance.ResetInternal();
                    instance = null;
                }
            }
        }

        public void Initialize(string authority, string clientId, string username, string password, NetExplainer explainer)
        {
            lock (lockObj)
            {
                this.authority = authority;
                this.clientId = clientId;
                this.username = username;
                this.explainer = explainer;
                this.password = password.ToSecureString();
            }
        }

        public void Reset()
        {
            lock (lockObj)
            {
                // The refresh thread is stopped before credentials are cleared, so a refresh in
                // progress does not validate with fields that are being nulled.
                Stop();
                ResetInternal();
            }
        }

        /// <summary>
        /// Takes no lock itself and relies on callers holding `lockObj`, as `Reset` and
        /// `DestroyInstance` do. The token and password are disposed before their fields are
        /// nulled.
        /// </summary>
        private void ResetInternal()
        {
            if (user != null)
            {
                if (user.Token != null)
                {
                    user.Token.Dispose();
                    user.Token = null;
                }

                user = null;
            }

            if (password != null)
            {
                password.Dispose();
                password = null;
            }

            authority = null;
            clientId = null;
            username = null;
            lastAuthentication = null;
        }

        private string GetToken()
        {
            lock (lockObj)
            {
                // With no user or token, the method falls through and returns null.
                if (user != null && user.Token != null)
                {
                    // If `lastAuthentication` were null the difference would be null, the lifted
                    // comparison below would be false, and the cached token would be returned.
                    // With a last authentication 301 s ago, 301 > 300 triggers revalidation.
                    TimeSpan? timeFromLastAuthentication = DateTime.Now - lastAuthentication;
                    TimeSpan interval = new TimeSpan(0, 0, refreshTokenInterval);

                    if (timeFromLastAuthentication > interval)
                    {
                        // `ValidateUserInternal` takes `lockObj` again; this works because Monitor
                        // locks are re-entrant on the same thread. If revalidation fails, null is
                        // returned.
                        if (ValidateUserInternal())
                        {
                            return user.Token.ToPlainString();
                        }
                    }
                    else
                    {
                        return user.Token.ToPlainString();
                    }
                }
            }

            return null;
        }

        public string HttpHeaderValue
        {
            // When `GetToken` returns null, the string produced is "Bearer " followed by nothing.
            get { return string.Format("Bearer {0}", GetToken()); }
        }

        private string GetPasswordThreadSafe()
        {
            lock(lockObj)
            {
                return password.ToPlainString();
            }
        }

        private bool ValidateUserInternal()
        {
            // A failed earlier probe caused by a service failure or a missing connection is
            // restarted before waiting for it.
            if (ShouldExplainAgain())
            {
                explainer.ExplainAsync(null);
            }

            // Blocks the calling thread until the explainer signals the event that was handed to
            // it.
            var waitOnWorken = new AutoResetEvent(false);
            explainer.WaitFor(waitOnWorken);
            waitOnWorken.WaitOne();

            if (explainer.Status == NetExplainStatus.Success)
            {
                using (WebClient wc = new WebClient())
                {
                    var url = ApiUrlFactory.Create("aad", method: "ValidateUser", param: new NameValueCollection
                    {
                        { "username", username },
                        { "password", GetPasswordThreadSafe() },
                        { "clientAppId", clientId },
                        { "resource", "https://login.selvadex.eu/brisatia_online_services" }
                    });

                    // The user is then rebuilt from the JSON response with both custom converters;
                    // a response that yields null logs the user out.
                    var result = new RESTDataAccessLayer().GetUnauthorized(url);

                    bool wasLogged;

                    lock (lockObj)
                    {
                        wasLogged = user != null;

                        user = JsonConvert.DeserializeObject<AadUser>(result,
                            new IAadConverter(), new IFleetUserConverter());
                    }

                    // Detects a lost session: the user was signed in before this call and is not
                    // after it. The event is raised on a separate task so that handlers do not run
                    // on the validating thread, which may be holding `lockObj` when it was reached
                    // through `GetToken`.
                    if (wasLogged && !IsLogged)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            OnUserReauthenticationFailed(EventArgs.Empty);
                        });
                    }

                    // Written outside `lockObj`; the next `GetToken` measures its interval from
                    // this point.
                    lastAuthentication = DateTime.Now;

                    return IsLogged;
                }
            }
            else if (explainer.Status == NetExplainStatus.Failed && explainer.FaultReason == FaultReason.NoInternetConnection)
            {
                throw new IcServiceException(ErrorCodes.NoInternetConnection);
            }
            else if (explainer.Status == NetExplainStatus.Failed && explainer.FaultReason == FaultReason.WcfFailureException)
            {
                throw new IcServiceException(ErrorCodes.WcfFailureException);
            }

            return false;
        }

        public Task<bool> ValidateUserAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                // Waits for a probe that may already be running before validating, which may start
                // a probe of its own.
                var waitOnWorken = new AutoResetEvent(false);
                explainer.WaitFor(waitOnWorken);
                waitOnWorken.WaitOne();

                bool validate = ValidateUserInternal();

                if (validate)
                {
                    // The refresh thread is started only after a successful validation.
                    Start();
                }

                return validate;
            });
        }

        public Task<bool> CheckUserAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                // Only a probe that failed for lack of connection is retried here, and that
                // failure reason is read from `NetExplainer.Instance`.
                if (explainer.Status == NetExplainStatus.Failed && NetExplainer.Instance.FaultReason == FaultReason.NoInternetConnection)
                {
                    explainer.ExplainAsync(null);
                }

                var waitOnWorken = new AutoResetEvent(false);
                explainer.WaitFor(waitOnWorken);
                waitOnWorken.WaitOne();

                if (explainer.Status == NetExplainStatus.Success)
                {
                    var url = ApiUrlFactory.Create("aad", "CheckUser", new NameValueCollection
                    {
                        { "username", username },
                        { "password", GetPasswordThreadSafe() }
                    });

                    var restDataAccess = new RESTDataAccessLayer();
                    // The response body is parsed directly as a JSON boolean.
                    return JsonConvert.DeserializeObject<bool>(restDataAccess.Get(url));

                }
                else if (explainer.Status == NetExplainStatus.Failed && explainer.FaultReason == FaultReason.NoInternetConnection)
                {
                    // When the connection is still missing after the retry, the caller gets an
                    // `IcServiceException` rather than false.
                    throw new IcServiceException(ErrorCodes.WcfFailureException);
                }

                return false;
            });
        }

        private void SynchronizeAadWithErpAsync(SyroZa.Entities.ERP.KhInfo kh)
        {
            var usersManagmentDAL = new UsersManagmentDAL(translator);

            lock (lockObj)
            {
                user.DisplayName = kh.Naz;
                user.Email = kh.AdrInt;
                user.FleetUser = kh.FleetUser;

                // A customer with no branch entries gets a one-item list containing its `FirKod`.
                if (kh.KhFilie.Count > 0)
                {
                    user.KhFilie = kh.KhFilie;
                }
                else
                {
                    user.KhFilie = new System.Collections.Generic.List<string> { kh.FirKod };
                }

                // The update is started without waiting for it. A fault is passed to
                // `ResolveException` in the continuation, so it does not go unobserved.
                usersManagmentDAL.UpdateUserInAadAsync(user).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        t.Exception.ResolveException();
                    }
                });
            }
        }

        private void Start()
        {
            shouldStop = false;
            refreshThread = new Thread(RefreshTokenProcessor);
            refreshThread.Start();
        }

        private void Stop()
        {
            shouldStop = true;

            if (refreshThread != null)
            {
                // The loop sleeps in one-second steps, so the two-second join normally lets it see
                // `shouldStop` and exit. Only a thread stuck longer, for example in a network
                // call, is aborted.
                if (!refreshThread.Join(2000))
                {
                    try
                    {
                        refreshThread.Abort();
                    }
                    catch (ThreadInterruptedException) { }
                    catch (ThreadAbortException) { }
                }
            }
        }

        private void RefreshTokenProcessor()
        {
            int lastTokenRefreshTime = 0;

            while (!shouldStop)
            {
                // The counter counts one-second ticks. On the 300th tick the modulo is 0, so a
                // refresh runs and the count restarts.
                Thread.Sleep(1000);

                if (++lastTokenRefreshTime % refreshTokenInterval == 0)
                {
                    lastTokenRefreshTime = 0;

                    try
                    {
                        if (IsLogged)
                        {
                            // The result is ignored. A lost session is reported through
                            // `UserReauthenticationFailed` inside `ValidateUserInternal`.
                            ValidateUserInternal();
                        }
                    }
                    catch (Exception e)
                    {
                        var logger = new NLogLogger("BrisaTiaOnlineLocal");
                        logger.Error(@"Błąd podczas odświeżania tokena!", e);
                    }
                }
            }
        }

        public void ChangeUserPassword(string password)
        {
            lock(lockObj)
            {
                // The new password is used by the next validation, whether it is on demand or a
                // scheduled refresh.
                this.password = password.ToSecureString();
            }
        }

        private bool ShouldExplainAgain()
        {
            bool explainAgain = false;
            // The status is read from the injected explainer, but both fault reasons are read from
            // `NetExplainer.Instance`.
            if (explainer.Status == NetExplainStatus.Failed)
            {
                if (NetExplainer.Instance.FaultReason == FaultReason.WcfFailureException)
                {
                    explainAgain = true;
                }
                else if (NetExplainer.Instance.FaultReason == FaultReason.NoInternetConnection)
                {
                    explainAgain = true;
                }
            }

            return explainAgain;
        }

        private void OnUserReauthenticationFailed(EventArgs args)
        {
            // Handlers run on the task started in `ValidateUserInternal`, not on the caller's
            // thread.
            if (UserReauthenticationFailed != null)
            {
                UserReauthenticationFailed(this, args);
            }
        }
    }
}
