/*
 * Polls an availability check on a background thread and records two flags: whether that check
 * last succeeded (IsErpWorking) and whether the internet looked reachable (IsInternetConnected).
 * Start launches the loop, which checks at once and then about every erpInterval seconds, raising
 * ErpCheckCompleted after each check. IsErpAvailable also shortens the interval to 5 seconds while
 * offline and re-arms ShouldThrowNoInternetException once the connection is back. GetKhInfoAsync
 * fetches KhInfo on a worker task and raises GetKhInfoCompleted on the UI context. Stop or
 * DestroyInstance ends the loop thread.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IXVONO.Globalization;
using SyroZa.Entities.ERP;
using PririRix.Errors;
using PririRix.Extensions;
using BrisaTia.Contracts.Other;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Repositories.Customers;
using BrisaTia.Repositories.Helpers;
using BrisaTia.Shared.Args;
using BrisaTia.Shared.Tasks;
using Newtonsoft.Json;
using WPF.Core;

namespace BrisaTia.Repositories.ERP
{
    public class ErpMonitor
    {
        /// <summary>
        /// Guards both lazy creation in Instance and teardown in DestroyInstance, so the two cannot
        /// interleave.
        /// </summary>
        private static readonly object LockObj = new object();
        private static readonly object IsErpWorkingLock = new object();
        private static readonly object IsInternetConnectedLock = new object();
        /// <summary>
        /// Public, so code outside this class can lock on the same object the property uses.
        /// </summary>
        public static readonly object ShouldThrowNoInternetExceptionLock = new object();

        // po defaultu je na 30 preverja se, ko je internet
        private static int erpInterval = 30;
        private static ErpMonitor instance = null;

        /// <summary>
        /// Volatile so the monitor thread sees the write made by Stop on another thread without
        /// taking a lock.
        /// </summary>
        private volatile bool shouldStop;
        private volatile bool isErpWorking = true;
        private volatile bool isInternetConnected = true;
        /// <summary>
        /// False after a caller reports a no-internet error through ThrowedNoInternetException;
        /// IsErpAvailable sets it back to true at the next check that sees the internet reachable.
        /// </summary>
        private volatile bool shouldThrowNoInternetException = true;

        private Thread monitorThread;
        private readonly ITranslator translator;
        
        private string khCode = string.Empty;

        #region Constructor

        /// <summary>
        /// Private so instances come only from Instance; the translator is resolved once here and
        /// handed to each ERPKhInfoDAL that GetKhInfoAsync creates.
        /// </summary>
        private ErpMonitor()
        {
            translator = InstanceFactory.GetInstance<ITranslator>();
        }
        #endregion Constructor

        #region Events

        public event EventHandler ErpCheckCompleted;

        public event EventHandler<GetKhInfoCompletedEventArgs> GetKhInfoCompleted;

        #endregion Events

        #region Properties

        #region Static properties

        public static ErpMonitor Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check stops
                // two threads that both saw null from each building an instance.
                if (instance == null)
                {
                    lock (LockObj)
                    {
                        if (instance == null)
                        {
                            instance = new ErpMonitor();
                        }
                    }
                }

                return instance;
            }
        }
        #endregion Static properties

        #region Instance properties

        public bool IsErpWorking
        {
            get
            {
                lock (IsErpWorkingLock)
                {
                    return isErpWorking;
                }
            }
            private set
            {
                lock (IsErpWorkingLock)
                {
                    isErpWorking = value;
                }
            }
        }

        public bool IsInternetConnected
        {
            get
            {
                lock (IsInternetConnectedLock)
                {
                    return isInternetConnected;
                }
            }
            private set
            {
                lock (IsInternetConnectedLock)
                {
                    isInternetConnected = value;
                }
            }
        }

        public bool ShouldThrowNoInternetException
        {
            get
            {
                lock (ShouldThrowNoInternetExceptionLock)
                {
                    return shouldThrowNoInternetException;
                }
            }
            private set
            {
                lock (ShouldThrowNoInternetExceptionLock)
                {
                    shouldThrowNoInternetException = value;
                }
            }
        }
        #endregion Instance properties

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Waits up to 2 seconds for the loop to end, then drops the instance, so the next Instance
        /// access builds a fresh one with all flags back at their initial values.
        /// </summary>
        public static void DestroyInstance()
        {
            lock (LockObj)
            {
                if (instance != null)
                {
                    instance.Stop();
                    instance.monitorThread = null;
                }

                instance = null;
            }
        }

        public void Initialize(string khCode)
        {
            this.khCode = khCode;
        }

        /// <summary>
        /// Clears the flag, then runs one check synchronously on the calling thread rather than
        /// waiting for the monitor loop.
        /// </summary>
        public void ThrowedNoInternetException()
        {
            ShouldThrowNoInternetException = false;
            CheckErpAvailability();
        }

        /// <summary>
        /// Flags are reset before the thread starts, so listeners begin from a working, connected
        /// state instead of one left by an earlier run.
        /// </summary>
        public void Start()
        {
            IsErpWorking = true;
            IsInternetConnected = true;
            shouldStop = false;

            monitorThread = new Thread(ProcessMonitor);
            monitorThread.Start();
        }

        public void Stop()
        {
            // The loop only sees this at its next pass, up to one second of sleep plus a check in
            // progress, which is why Join waits 2000 ms.
            shouldStop = true;

            if (monitorThread != null)
            {
                if (!monitorThread.Join(2000))
                {
                    try
                    {
                        monitorThread.Abort();
                    }
                    catch (ThreadInterruptedException)
                    {
                    }
                    catch (ThreadAbortException)
                    {
                    }
                }
            }
        }
        
        /// <summary>
        /// The continuation is scheduled on UIContext.Current, so GetKhInfoCompleted handlers run
        /// there; args carry either the resolved Error or the KhInfo, not both.
        /// </summary>
        public void GetKhInfoAsync(string khCode, string khKsk)
        {
            Task.Factory.StartNew<KhInfo>(() =>
            {
                var erpKhInfoDAL = new ERPKhInfoDAL(translator);
                return erpKhInfoDAL.GetSingleKhInfo(khCode, khKsk);
            }).ContinueWith(t =>
                {
                    var args = new GetKhInfoCompletedEventArgs();

                    if (t.IsFaulted)
                    {
                        args.Error = t.Exception.ResolveException();
                    }
                    else
                    {
                        args.KhInfo = t.Result;
                    }

                    OnGetKhInfoCompleted(args);
                }, CancellationToken.None, TaskContinuationOptions.None, UIContext.Current);
        }

        #region Helpers

        private string GenerateCheckUserCardInput(string khCode, string khKsk)
        {
            var input = new StringBuilder();

            const string OPERATION = "login_simple";

            // With khCode "A1" and khKsk "B2" the result is
            // <DocumentElement><operation>login_simple</operation><login><kh_kod>A1</kh_kod><kh_ksk>B2</kh_ksk><khinfo>T</khinfo></login></DocumentElement>.
            input.Append("<DocumentElement>");
            input.Append("<operation>" + OPERATION + "</operation>");
            input.Append("<login>");
            input.AppendFormat("<kh_kod>{0}</kh_kod>", khCode);
            input.AppendFormat("<kh_ksk>{0}</kh_ksk>", khKsk);
            input.Append("<khinfo>T</khinfo>");
            input.Append("</login>");
            input.Append("</DocumentElement>");

            return input.ToString();
        }
        #endregion Helpers

        #endregion Public methods

        #region Private methods

        private string GenerateKhInfoInput(string khCode)
        {
            var input = new StringBuilder();

            const string OPERATION = "khinfo";

            input.Append("<DocumentElement>");
            input.Append("<operation>" + OPERATION + "</operation>");
            input.AppendFormat("<kh_kod>{0}</kh_kod>", khCode);
            input.Append("</DocumentElement>");

            return input.ToString();
        }

        #region Event invocation

        /// <summary>
        /// Runs on whichever thread made the check: the monitor thread, or the caller of
        /// CheckErpAvailability.
        /// </summary>
        protected virtual void OnErpCheckCompleted(EventArgs args)
        {
            if (ErpCheckCompleted != null)
            {
                ErpCheckCompleted(this, args);
            }
        }

        protected virtual void OnGetKhInfoCompleted(GetKhInfoCompletedEventArgs args)
        {
            if (GetKhInfoCompleted != null)
            {
                GetKhInfoCompleted(this, args);
            }
        }
        #endregion Event invocation

        #region HTTP client

        private void ProcessMonitor()
        {
            var intervalCounter = 0;

            // Forces a check on the first pass instead of waiting a full interval.
            var shouldCheckErpStatus = true;

            while (!shouldStop)
            {
                // Short-circuit keeps the counter from moving on a forced check. With interval 30
                // the counter counts 1 to 30 and checks at 30; if the interval drops to 5 when the
                // counter is at 7, the next check comes at 10.
                if (shouldCheckErpStatus || (++intervalCounter) % erpInterval == 0)
                {
                    intervalCounter = 0;
                    shouldCheckErpStatus = false;

                    IsErpWorking = IsErpAvailable();

                    OnErpCheckCompleted(EventArgs.Empty);
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Raises the event and changes IsErpWorking only on failure; a successful check leaves
        /// IsErpWorking as it was and raises nothing.
        /// </summary>
        public void CheckErpAvailability()
        {
            if (!IsErpAvailable())
            {
                IsErpWorking = false;
                OnErpCheckCompleted(EventArgs.Empty);
            }
        }

        private bool IsErpAvailable()
        {
            bool result = true;

            try
            {
                var url = ApiUrlFactory.Create("monitors", "GetErpAvailability", new NameValueCollection());

                var httpClient = new RESTDataAccessLayer();

                var request = httpClient.GetUnauthorized(url);
                // Getting a response proves connectivity, so this is set before parsing; a parse
                // failure then reaches the catch with IsInternetConnected already true.
                IsInternetConnected = true;

                result = JsonConvert.DeserializeObject<bool>(request);
            }
            catch (Exception ex)
            {
                // An offline error keeps result true, so being offline is not reported as the
                // service being down. Any other error counts as a failure only if the internet was
                // believed connected. Example: a check that ends offline, followed by a server
                // error while the net checker now reports the internet up, still returns true and
                // leaves IsInternetConnected false.
                if (IsNoInternetException(ex))
                {
                    result = true;
                    IsInternetConnected = false;
                }
                else if (IsInternetConnected)
                {
                    result = false;
                }
            }
            finally
            {
                if (IsInternetConnected && !ShouldThrowNoInternetException)
                {
                    ShouldThrowNoInternetException = true;
                }

                // Runs in finally so every outcome, including errors, updates the interval.
                SetCorrectInterval(result, IsInternetConnected);
            }

            return result;
        }

        /// <summary>
        /// Each check that ends offline also ends with result true, so the 5-second branch applies
        /// whenever the last check found no internet.
        /// </summary>
        private void SetCorrectInterval(bool isErpAvailable, bool isInternetAvailable)
        {
            // internet ni dostopen - 5 sec interval
            if (isErpAvailable && !isInternetAvailable)
            {
                erpInterval = 5;
            }
            else
            {
                erpInterval = 30;
            }
        }

        /// <summary>
        /// The service error code is trusted first; for any other exception the net checker
        /// decides, so an unrelated failure while offline still counts as no internet.
        /// </summary>
        private bool IsNoInternetException(Exception ex)
        {
            bool result = false;

            if (ex is IcServiceException && ((IcServiceException) ex).Error == ErrorCodes.NoInternetConnection)
            {
                result = true;
            }
            else
            {
                var netCheckerService = InstanceFactory.GetInstance<INetCheckerService>();
                result = !netCheckerService.CheckIfInternetAvailable();
            }

            return result;
        }
        #endregion HTTP client

        #endregion Private methods
    }
}
