using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrisaTia.Repositories.NetExplainServiceReference
{
    /// <summary>
    /// What the Explain service tells the client: where the REST and ERP services are, the catalogue
    /// edition and the client settings read by NetExplainer and ICKODataService.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ExplainResult", Namespace = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.Services")]
    public partial class ExplainResult
    {
        [DataMember]
        public string RestUrl { get; set; }

        [DataMember]
        public string ErpPlUrl { get; set; }

        [DataMember]
        public string ErpEuUrl { get; set; }

        [DataMember]
        public string Explain_EDYCJA_ONLINE { get; set; }

        [DataMember]
        public string FleetMaxAttachmentSizeInMB { get; set; }

        [DataMember]
        public Dictionary<string, string> FleetAdditionalAttachments { get; set; }

        [DataMember]
        public Dictionary<string, string> TiresHelplines { get; set; }

        [DataMember]
        public string[] CountriesWhereShowEDocForAllUsers { get; set; }

        [DataMember]
        public string[] KhAllowedForEDoc { get; set; }

        [DataMember]
        public string PageSizeForResultPricelist { get; set; }

        [DataMember]
        public string TestModeDB { get; set; }

        [DataMember]
        public string UpdateVin { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ExplainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public ExplainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ExplainResult Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ExplainResult)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ExplainFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public ExplainFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
