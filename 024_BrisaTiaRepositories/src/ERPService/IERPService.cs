namespace BrisaTia.Repositories.ERPService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://brisatia.eu/Services/ERPService", ConfigurationName="ERPService.IERPService")]
    public interface IERPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/ERPService/IERPService/Execute", ReplyAction="http://brisatia.eu/Services/ERPService/IERPService/ExecuteResponse")]
        string Execute(string hash, string input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/ERPService/IERPService/ExecuteF", ReplyAction="http://brisatia.eu/Services/ERPService/IERPService/ExecuteFResponse")]
        string ExecuteF(string hash, string input);
    }
}
