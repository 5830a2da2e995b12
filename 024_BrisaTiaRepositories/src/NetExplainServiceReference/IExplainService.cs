namespace BrisaTia.Repositories.NetExplainServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://brisatia.eu/Services/ExplainService", ConfigurationName="NetExplainServiceReference.IExplainService")]
    public interface IExplainService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/ExplainService/IExplainService/Explain", ReplyAction="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainResponse")]
        NetExplainServiceReference.ExplainResult Explain();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/ExplainService/IExplainService/Explain", ReplyAction="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainResponse")]
        System.IAsyncResult BeginExplain(System.AsyncCallback callback, object asyncState);
        
        NetExplainServiceReference.ExplainResult EndExplain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainF", ReplyAction="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainFResponse")]
        string ExplainF();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainF", ReplyAction="http://brisatia.eu/Services/ExplainService/IExplainService/ExplainFResponse")]
        System.IAsyncResult BeginExplainF(System.AsyncCallback callback, object asyncState);
        
        string EndExplainF(System.IAsyncResult result);
    }
}
