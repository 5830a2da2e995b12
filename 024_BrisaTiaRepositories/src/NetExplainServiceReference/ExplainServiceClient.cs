namespace BrisaTia.Repositories.NetExplainServiceReference {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExplainServiceClient : System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>, BrisaTia.Repositories.NetExplainServiceReference.IExplainService {
        
        private System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.BeginOperationDelegate onBeginExplainDelegate;
        
        private System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.EndOperationDelegate onEndExplainDelegate;
        
        private System.Threading.SendOrPostCallback onExplainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.BeginOperationDelegate onBeginExplainFDelegate;
        
        private System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.EndOperationDelegate onEndExplainFDelegate;
        
        private System.Threading.SendOrPostCallback onExplainFCompletedDelegate;
        
        public ExplainServiceClient() {
        }
        
        public ExplainServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExplainServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExplainServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExplainServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<BrisaTia.Repositories.NetExplainServiceReference.ExplainCompletedEventArgs> ExplainCompleted;

        public event System.EventHandler<BrisaTia.Repositories.NetExplainServiceReference.ExplainFCompletedEventArgs> ExplainFCompleted;
        
        public ExplainResult Explain() {
            return base.Channel.Explain();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExplain(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExplain(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ExplainResult EndExplain(System.IAsyncResult result) {
            return base.Channel.EndExplain(result);
        }
        
        private System.IAsyncResult OnBeginExplain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginExplain(callback, asyncState);
        }
        
        private object[] OnEndExplain(System.IAsyncResult result) {
            BrisaTia.Repositories.NetExplainServiceReference.ExplainResult retVal = this.EndExplain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExplainCompleted(object state) {
            if ((this.ExplainCompleted != null)) {
                System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExplainCompleted(this, new BrisaTia.Repositories.NetExplainServiceReference.ExplainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExplainAsync() {
            this.ExplainAsync(null);
        }
        
        public void ExplainAsync(object userState) {
            if ((this.onBeginExplainDelegate == null)) {
                this.onBeginExplainDelegate = new System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.BeginOperationDelegate(this.OnBeginExplain);
            }
            if ((this.onEndExplainDelegate == null)) {
                this.onEndExplainDelegate = new System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.EndOperationDelegate(this.OnEndExplain);
            }
            if ((this.onExplainCompletedDelegate == null)) {
                this.onExplainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExplainCompleted);
            }
            base.InvokeAsync(this.onBeginExplainDelegate, null, this.onEndExplainDelegate, this.onExplainCompletedDelegate, userState);
        }
        
        public string ExplainF() {
            return base.Channel.ExplainF();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExplainF(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExplainF(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndExplainF(System.IAsyncResult result) {
            return base.Channel.EndExplainF(result);
        }
        
        private System.IAsyncResult OnBeginExplainF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginExplainF(callback, asyncState);
        }
        
        private object[] OnEndExplainF(System.IAsyncResult result) {
            string retVal = this.EndExplainF(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExplainFCompleted(object state) {
            if ((this.ExplainFCompleted != null)) {
                System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExplainFCompleted(this, new BrisaTia.Repositories.NetExplainServiceReference.ExplainFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExplainFAsync() {
            this.ExplainFAsync(null);
        }
        
        public void ExplainFAsync(object userState) {
            if ((this.onBeginExplainFDelegate == null)) {
                this.onBeginExplainFDelegate = new System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.BeginOperationDelegate(this.OnBeginExplainF);
            }
            if ((this.onEndExplainFDelegate == null)) {
                this.onEndExplainFDelegate = new System.ServiceModel.ClientBase<BrisaTia.Repositories.NetExplainServiceReference.IExplainService>.EndOperationDelegate(this.OnEndExplainF);
            }
            if ((this.onExplainFCompletedDelegate == null)) {
                this.onExplainFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExplainFCompleted);
            }
            base.InvokeAsync(this.onBeginExplainFDelegate, null, this.onEndExplainFDelegate, this.onExplainFCompletedDelegate, userState);
        }
    }
}
