namespace BrisaTia.Repositories.ERPService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ERPServiceClient : System.ServiceModel.ClientBase<BrisaTia.Repositories.ERPService.IERPService>, BrisaTia.Repositories.ERPService.IERPService {
        
        public ERPServiceClient() {
        }
        
        public ERPServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ERPServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERPServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERPServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Execute(string hash, string input) {
            return base.Channel.Execute(hash, input);
        }
        
        public string ExecuteF(string hash, string input) {
            return base.Channel.ExecuteF(hash, input);
        }
    }
}
