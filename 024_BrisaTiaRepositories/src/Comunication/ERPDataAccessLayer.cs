using System;
using System.ServiceModel;
using System.Threading.Tasks;
using BrisaTia.Repositories.ERPService;
using PririRix.Communication;
using WPF.Core;

namespace BrisaTia.Repositories.Comunication
{
    /// <summary>
    /// Sends one ERP XML request to the ERP service at INetSettings.ErpPlUrl (set by the Explain
    /// service), signed with the hash of the request under the application key, and returns the
    /// ERP XML answer.
    /// </summary>
    public class ERPDataAccessLayer
    {
        public event EventHandler<ERPCallCompletedEventArgs> CallCompleted;

        /// <summary>
        /// useExecuteF sends the request through the service's ExecuteF operation instead of Execute.
        /// </summary>
        public string CallService(string xml, bool useExecuteF = false)
        {
            var netSettings = InstanceFactory.GetInstance<INetSettings>();
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var client = new ERPServiceClient(binding, new EndpointAddress(netSettings.ErpPlUrl));
            try
            {
                string hash = PririRix.Utils.Helpers.Hash(netSettings.AppSecretKey, xml);
                string result = useExecuteF ? client.ExecuteF(hash, xml) : client.Execute(hash, xml);
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        public void CallServiceAsync(string xml)
        {
            Task.Factory.StartNew(() =>
            {
                var args = new ERPCallCompletedEventArgs();
                try
                {
                    args.Result = CallService(xml);
                }
                catch (Exception ex)
                {
                    args.Exception = ex;
                }
                var handler = CallCompleted;
                if (handler != null)
                    handler(this, args);
            });
        }
    }

    public class ERPCallCompletedEventArgs : EventArgs
    {
        public Exception Exception { get; set; }

        public string Result { get; set; }
    }
}
