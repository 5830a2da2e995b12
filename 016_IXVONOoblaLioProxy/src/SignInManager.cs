/*
 * Keeps one process-wide sign-in session. Initialize stores the credentials under lockObj and
 * starts a background thread that, every 60 seconds while a user is set, posts them to the
 * repository's validateuser call again. A successful post stores the returned user and token, and
 * an error clears the user. A failed recheck raises ReauthenticationFailed. Reset and
 * DestroyInstance stop the thread before disposing the token and password.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SyroZa.Entities.User;
using PririRix.Extensions;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Repositories;
using PririRix.Utils;

namespace IXVONO.oblaLio.Proxy
{
    public sealed class SignInManager
    {
        /// <summary>
        /// Counted in the refresh loop's one-second sleep ticks, so a recheck runs on every 60th
        /// tick.
        /// </summary>
        private const int refreshTokenInterval = 60; // in seconds
        /// <summary>
        /// Volatile so the refresh loop sees StopThread's write without taking lockObj.
        /// </summary>
        private volatile bool shouldStop;
        private Thread refreshTokenThread;

        private string authority;
        private string clientId;
        private string username;
        private System.Security.SecureString password;
        private AadUser user;
        private IWebApiRepository repo;

        private static SignInManager instance = null;
        private static readonly object lockObj = new object();

        public static SignInManager Instance
        {
            get
            {
                // The outer test skips the lock once the instance exists, and the inner test stops
                // two racing callers from both constructing one.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new SignInManager();
                        }
                    }
                }

                return instance;
            }
        }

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

        public bool IsUserAuthenticated
        {
            get { return user != null; }
        }

        public string HttpHeaderValue
        {
            get
            {
                // With no token, GetToken returns null and the value is "Bearer " with nothing
                // after it.
                return string.Format("Bearer {0}", GetToken());
            }
        }

        public event EventHandler ReauthenticationFailed;

        private SignInManager()
        { }

        public static void DestroyInstance()
        {
            lock (lockObj)
            {
                if (instance == null)
                    return;
                // Stopping the thread first means no new recheck starts after ResetInternal nulls
                // the password that GetPasswordThreadSafe reads.
                instance.StopThread();
                instance.refreshTokenThread = null;
                instance.ResetInternal();
                instance = null;
            }
        }

        public void Initialize(string authority, string clientId, string username, string password,
            IWebApiRepository repository)
        {
            lock (lockObj)
            {
                this.authority = authority;
                this.clientId = clientId;
                this.username = username;
                this.password = password.ToSecureString();
                repo = repository;
            }
            // The loop validates only once a user is stored, so a first ValidateUserAsync call is
            // what makes the periodic checks take effect.
            StartThread();
        }

        public void Reset()
        {
            lock (lockObj)
            {
                StopThread();
                ResetInternal();
            }
        }

        /// <summary>
        /// Callers hold lockObj. The token is disposed and nulled on the user object before the
        /// reference is dropped.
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
        }

        private string GetToken()
        {
            lock (lockObj)
            {
                if (user != null && user.Token != null)
                {
                    return user.Token.ToPlainString();
                }
                else
                {
                    return null;
                }
            }
        }

        private string GetPasswordThreadSafe()
        {
            lock (lockObj)
            {
                return password.ToPlainString();
            }
        }

        private Task<bool> ValidateUserInternal()
        {
            // Keeps the current password instance so the success callback can tell whether Reset
            // or a new Initialize replaced it during the request, and then discards the stale
            // user.
            var credential = password;
            // The final continuation reads IsUserAuthenticated, so the task result is false after
            // an error or a discarded result.
            return
                repo.Post<AadUser>("v2", "aad", "validateuser", new
                {
                    login = username,
                    password = GetPasswordThreadSafe(),
                    client_id = clientId,
                    authority = authority
                })
                    .WhenSuccess(user => { lock (lockObj) { if (password != null && ReferenceEquals(password, credential)) this.user = user; } })
                    .WhenError(ex => { lock (lockObj) { this.user = null; } })
                    .ContinueWith(t => IsUserAuthenticated);
        }

        public Task<bool> ValidateUserAsync()
        {
            return ValidateUserInternal();
        }

        private void StartThread()
        {
            shouldStop = false;
            refreshTokenThread = new Thread(RefreshTokenProcessor);
            refreshTokenThread.IsBackground = true;
            refreshTokenThread.Start();
        }

        private void StopThread()
        {
            shouldStop = true;

            if (refreshTokenThread != null)
            {
                // The 2000 ms wait covers the loop's one-second sleep before falling back to
                // Abort.
                if (!refreshTokenThread.Join(2000))
                {
                    try
                    {
                        refreshTokenThread.Abort();
                    }
                    catch (ThreadInterruptedException)
                    { }
                    catch (ThreadAbortException)
                    { }
                }
            }
        }

        private void RefreshTokenProcessor()
        {
            int secCounter = 0;
            while (!shouldStop)
            {
                Thread.Sleep(1000);
                // Example: ticks 1 to 59 continue, and at 60 the modulo is zero, so validation
                // runs and the counter restarts at 0.
                if (++secCounter % refreshTokenInterval != 0)
                    continue;
                secCounter = 0;
                try
                {
                    if (IsUserAuthenticated)
                    {
                        // The post is not awaited, so ticking goes on while the request runs.
                        ValidateUserInternal().WhenSuccess((authResult) =>
                        {
                            if (!authResult)
                            {
                                // Raised on a separate task so subscriber code runs outside the
                                // validation continuation.
                                Task.Factory.StartNew(() =>
                                {
                                    this.OnReauthenticationFailed(EventArgs.Empty);
                                });
                            }
                        });
                    }
                }
                catch (Exception)
                { }
            }
        }

        private void OnReauthenticationFailed(EventArgs args)
        {
            // The local copy keeps a handler removed between the null test and the call from
            // causing a null invocation.
            var handler = ReauthenticationFailed;
            if (handler != null)
                handler(this, args);
        }
    }
}
