/*
 * Holds one process-wide NetExplainer that calls the explain service once in the background and
 * stores the returned endpoints and options in the shared INetSettings and ISettings instances.
 * ExplainAsync starts the call, but not while a previous one is still pending. Status reports
 * progress from the task's state. FaultReason records why the last attempt failed. WaitFor lets
 * another thread block on an AutoResetEvent until the call has finished. Code that reads RestUrl
 * or the other settings should wait until Status reports Success.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PririRix.Errors;
using BrisaTia.Contracts.Enums;
using BrisaTia.Contracts.Other;
using BrisaTia.Repositories.NetExplainServiceReference;
using IXVONO.Globalization;
using WPF.Core;
using BrisaTia.Contracts.Model;
using PririRix.Communication;
using BrisaTia.Shared.Tasks;
using System.Collections.Generic;

namespace PririRix.AAD
{
    public class NetExplainer
    {
        #region singleton instance

        private static NetExplainer instance = null;
        private static readonly object lockObj = new object();

        /// <summary>
        /// The translator is taken from InstanceFactory, so ITranslator must be registered before
        /// Instance is first read.
        /// </summary>
        private NetExplainer()
        {
            this.translator = InstanceFactory.GetInstance<ITranslator>();
        }

        public FaultReason FaultReason { get; private set; }

        /// <summary>
        /// Double-checked locking: the outer null test avoids taking the lock after creation, and
        /// the inner test stops two threads that both passed the outer test from creating two
        /// instances. lockObj is also the lock used by ExplainAsync.
        /// </summary>
        public static NetExplainer Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new NetExplainer();
                        }
                    }
                }
                return instance;
            }
        }

        #endregion

        public NetExplainStatus Status 
        { 
            // Maps the task state: Success when it ran to completion, ErrorOccured when canceled
            // or faulted, Ongoing for any other state, and NotStarted before the first
            // ExplainAsync.
            get
            {
                if (this.explainTask != null)
                {
                    if (this.explainTask.Status == TaskStatus.RanToCompletion)
                        return NetExplainStatus.Success;

                    if (this.explainTask.Status == TaskStatus.Canceled || this.explainTask.Status == TaskStatus.Faulted)
                        return NetExplainStatus.ErrorOccured;

                    return NetExplainStatus.Ongoing;
                }

                return NetExplainStatus.NotStarted;
            }
        }

        private Task explainTask;
        private readonly ITranslator translator;

        public void ExplainAsync(Action<Exception> onError)
        {
            lock (lockObj)
            {
                // A call made while the previous task is still created, waiting or running returns
                // at once. The onError passed with that call is then never attached.
                if (this.explainTask != null && (this.explainTask.Status == TaskStatus.Created || this.explainTask.Status == TaskStatus.WaitingToRun || this.explainTask.Status == TaskStatus.Running))
                    return;

                this.explainTask = Task.Factory.StartNew(() =>
                {
                    using (ExplainServiceClient service = new ExplainServiceClient())
                    {
                        ExplainResult res;

                        try
                        {
                            res = service.Explain();
                        }
                        catch (Exception ex)
                        {
                            // The internet check decides the failure kind. With internet
                            // available, only EndpointNotFoundException sets ServiceNotAvailable,
                            // and other exceptions leave FaultReason as it was. Both cases then
                            // throw a translated communication error.
                            if (InstanceFactory.GetInstance<BrisaTia.Contracts.Other.INetCheckerService>().CheckIfInternetAvailable())
                            {
                                if (ex is System.ServiceModel.EndpointNotFoundException)
                                {
                                    FaultReason = FaultReason.ServiceNotAvailable;
                                }

                                throw new Exception(translator.GetTranslation("BladKomunikacjiZSerwerem"), ex);
                            }
                            else
                            {
                                FaultReason = FaultReason.InternetNotAvailable;

                                // Without internet, FaultReason becomes InternetNotAvailable and
                                // an IcServiceException with NoInternetConnection faults the task.
                                throw new IcServiceException(ErrorCodes.NoInternetConnection, null);
                            }
                        }

                        FaultReason = FaultReason.NoError;

                        InstanceFactory.GetInstance<INetSettings>().RestUrl = res.RestUrl;
                        // The print server address drops the last four characters of RestUrl and
                        // appends /PrintServer.aspx. For a 24-character RestUrl, the first 20 are
                        // kept. A RestUrl shorter than four characters makes Remove throw, which
                        // faults the task.
                        InstanceFactory.GetInstance<INetSettings>().PrintServerUri = 
                            new Uri(res.RestUrl.Remove(res.RestUrl.Length - 4, 4) + "/PrintServer.aspx");
                        InstanceFactory.GetInstance<INetSettings>().ErpPlUrl = res.ErpPlUrl;
                        InstanceFactory.GetInstance<INetSettings>().ErpEuUrl = res.ErpEuUrl;
                        InstanceFactory.GetInstance<ISettings>().EdycjaOnline = res.Explain_EDYCJA_ONLINE;
                        InstanceFactory.GetInstance<ISettings>().FleetAttachmentMaxSizeMB = Convert.ToInt32(res.FleetMaxAttachmentSizeInMB);
                        InstanceFactory.GetInstance<ISettings>().FleetAdditionalAttachments = res.FleetAdditionalAttachments;
                        // Null arrays and dictionaries from the service are replaced with empty
                        // ones, so readers of these settings don't need null checks.
                        InstanceFactory.GetInstance<ISettings>().CountriesWhereShowEDocForAllUsers = res.CountriesWhereShowEDocForAllUsers != null ? res.CountriesWhereShowEDocForAllUsers : new string[0];
                        InstanceFactory.GetInstance<ISettings>().KhAllowedForEDoc = res.KhAllowedForEDoc != null ? res.KhAllowedForEDoc : new string[0];
                        InstanceFactory.GetInstance<ISettings>().TiresHelplines = res.TiresHelplines != null ? res.TiresHelplines : new Dictionary<string, string>();
                        InstanceFactory.GetInstance<ISettings>().PageSizeForResultPricelist = res.PageSizeForResultPricelist;
                        try
                        {
                            // TestModeDB is split on commas into a list. If anything here throws,
                            // for example when TestModeDB is null, the error is swallowed and
                            // UpdateVin is not set.
                            InstanceFactory.GetInstance<ISettings>().TestModeDB = new System.Collections.Generic.List<string>(res.TestModeDB.Split(','));
                            InstanceFactory.GetInstance<ISettings>().UpdateVin = res.UpdateVin;
                        }
                        catch
                        {
                        }
                    }
                });

                if (onError != null)
                {
                    // The handler runs only when the task faults, on UIContext.Current's
                    // scheduler. It gets the first inner exception of the task's
                    // AggregateException.
                    this.explainTask.ContinueWith(t =>
                    {
                        onError(t.Exception.InnerException);
                    }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, UIContext.Current);
                }
            }
        }

        /// <summary>
        /// If the call is still pending, the event is set when the task ends, whether it succeeds
        /// or fails. In any other state the event is set at once, including before the call has
        /// started.
        /// </summary>
        public void WaitFor(AutoResetEvent monitor)
        {
            if (this.Status == NetExplainStatus.Ongoing)
                this.explainTask.ContinueWith(task =>
                {
                    monitor.Set();
                });
            else
                monitor.Set();
        }
    }
}
