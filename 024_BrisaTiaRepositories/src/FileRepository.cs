using System;
using System.Net;
using System.ComponentModel;
using BrisaTia.Contracts.Other;
using System.Threading.Tasks;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Model.Other;

namespace BrisaTia.Repositories
{
    public class FileRepository : IFileRepository
    {
        public Task DownloadFileAsync(string urlAddress, string location, IFileDownloadingInfo state)
        {
            // The lock covers only setting up and starting the download. The transfer itself
            // completes later on WebClient's events, so downloads can still overlap.
            lock (sync)
            {
                TaskCompletionSource<Object> promise = new TaskCompletionSource<Object>();
                using (var wb = new WebClient())
                {
                    wb.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadCompleted);
                    wb.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);

                    Uri address = urlAddress.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || urlAddress.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ? 
                        new Uri(urlAddress) : new Uri("http://" + urlAddress);
                    wb.DownloadFileAsync(address, location, new DownloadState() {Info=state, Promise=promise});
                }
                return promise.Task;
            }
        }

        public Task DownloadFileAsync(string urlAddress, string location)
        {
            lock (sync)
            {
                // Starts the download with a new progress object under a random GUID, for callers
                // that don't track progress. Locking again is allowed because the same thread may
                // reenter this Monitor.
                return DownloadFileAsync(urlAddress, location, new FileDownloadingInfo(Guid.NewGuid().ToString()));
            }
        }

        public Task<string> DownloadStringAsync(string urlAddress)
        {
            // Runs the synchronous DownloadString on a background task, so exceptions surface as a
            // faulted Task.
            return Task<string>.Factory.StartNew(() => { 
                return DownloadString(urlAddress); 
            });
        }

        public string DownloadString(string address)
        {
            Uri uriAddress = address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || address.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ?
                        new Uri(address) : new Uri("http://" + address);

            WebClient wb = new WebClient();
            return wb.DownloadString(uriAddress);
        }

        #region private methods

        void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            var state = (DownloadState)e.UserState;
            // Copies WebClient's 0–100 progress into the caller's info object, which is how
            // callers of the three-argument overload see progress.
            state.Info.Percentage = e.ProgressPercentage;
        }

        void DownloadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            var state = (DownloadState)e.UserState;
            // A download error faults the returned Task. Otherwise progress is forced to 100 and
            // the Task completes with a null result.
            if (e.Error != null)
            {
                state.Promise.SetException(e.Error);
                return;
            }
            state.Info.Percentage = 100;
            state.Promise.SetResult(null);
        }

        #endregion

        private object sync = new object();

        /// <summary>
        /// Carries the caller's progress object and the Task's completion source through
        /// WebClient's UserState. Both event handlers cast the UserState back to this type.
        /// </summary>
        private class DownloadState
        {
            public IFileDownloadingInfo Info { get; set; }
            public TaskCompletionSource<Object> Promise { get; set; }
        }


    }
}
