namespace ICWebApi.WCF {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/BrisaTia.REST.Services")]
    public partial class ExplainResult {
        
        private bool allowMakingOrdersForEveryoneAfterErpOrAdLogonField;
        
        private bool allowMakingOrdersForEveryoneAfterErpOrAdLogonFieldSpecified;
        
        private string allowSafoLoginOnlyInIcField;
        
        private string azureFilePathField;
        
        private string azureMiniaturesPathField;
        
        private string azureModZdjPathField;
        
        private string azureThumbnailsPathField;
        
        private string catalogRimsGruField;
        
        private string[] countriesWhereShowEDocForAllUsersField;
        
        private string erpEuUrlField;
        
        private string erpPlUrlField;
        
        private string explain_CENA_ONLINE_ONField;
        
        private string explain_CENA_ONLINE_VISIBLEField;
        
        private string explain_EDYCJA_KATALOGUField;
        
        private string explain_EDYCJA_ONLINEField;
        
        private string explain_PROTECTED_SERVICESField;
        
        private string explain_WERSERVICE_EU_URLField;
        
        private string explain_WERSERVICE_PL_URLField;
        
        private string explain_WERSJAField;
        
        private string explain_WERSJA_KATALOGUField;
        
        private string explain_WERSJA_MINField;
        
        private string explain_WERSJA_MIN_ZAMField;
        
        private string explain_WERSJA_NAJNOWSZAField;
        
        private ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] fleetAdditionalAttachmentsField;
        
        private string fleetMaxAttachmentSizeInMBField;
        
        private ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] invoicesHelplinesField;
        
        private string[] khAllowedForEDocField;
        
        private string lAXIMO_AVAILABLE_COUNTRIESField;
        
        private string pageSizeForResultPricelistField;
        
        private string restUrlField;
        
        private string rodoIsEnabledField;
        
        private string sASTokenField;
        
        private string testModeDBField;
        
        private ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] tiresHelplinesField;
        
        private bool updateOrderHeaderByNipField;
        
        private bool updateOrderHeaderByNipFieldSpecified;
        
        private string updateVinField;
        
        public bool AllowMakingOrdersForEveryoneAfterErpOrAdLogon {
            get {
                return this.allowMakingOrdersForEveryoneAfterErpOrAdLogonField;
            }
            set {
                this.allowMakingOrdersForEveryoneAfterErpOrAdLogonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowMakingOrdersForEveryoneAfterErpOrAdLogonSpecified {
            get {
                return this.allowMakingOrdersForEveryoneAfterErpOrAdLogonFieldSpecified;
            }
            set {
                this.allowMakingOrdersForEveryoneAfterErpOrAdLogonFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AllowSafoLoginOnlyInIc {
            get {
                return this.allowSafoLoginOnlyInIcField;
            }
            set {
                this.allowSafoLoginOnlyInIcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AzureFilePath {
            get {
                return this.azureFilePathField;
            }
            set {
                this.azureFilePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AzureMiniaturesPath {
            get {
                return this.azureMiniaturesPathField;
            }
            set {
                this.azureMiniaturesPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AzureModZdjPath {
            get {
                return this.azureModZdjPathField;
            }
            set {
                this.azureModZdjPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AzureThumbnailsPath {
            get {
                return this.azureThumbnailsPathField;
            }
            set {
                this.azureThumbnailsPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CatalogRimsGru {
            get {
                return this.catalogRimsGruField;
            }
            set {
                this.catalogRimsGruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] CountriesWhereShowEDocForAllUsers {
            get {
                return this.countriesWhereShowEDocForAllUsersField;
            }
            set {
                this.countriesWhereShowEDocForAllUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErpEuUrl {
            get {
                return this.erpEuUrlField;
            }
            set {
                this.erpEuUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErpPlUrl {
            get {
                return this.erpPlUrlField;
            }
            set {
                this.erpPlUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_CENA_ONLINE_ON {
            get {
                return this.explain_CENA_ONLINE_ONField;
            }
            set {
                this.explain_CENA_ONLINE_ONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_CENA_ONLINE_VISIBLE {
            get {
                return this.explain_CENA_ONLINE_VISIBLEField;
            }
            set {
                this.explain_CENA_ONLINE_VISIBLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_EDYCJA_KATALOGU {
            get {
                return this.explain_EDYCJA_KATALOGUField;
            }
            set {
                this.explain_EDYCJA_KATALOGUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_EDYCJA_ONLINE {
            get {
                return this.explain_EDYCJA_ONLINEField;
            }
            set {
                this.explain_EDYCJA_ONLINEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_PROTECTED_SERVICES {
            get {
                return this.explain_PROTECTED_SERVICESField;
            }
            set {
                this.explain_PROTECTED_SERVICESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSERVICE_EU_URL {
            get {
                return this.explain_WERSERVICE_EU_URLField;
            }
            set {
                this.explain_WERSERVICE_EU_URLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSERVICE_PL_URL {
            get {
                return this.explain_WERSERVICE_PL_URLField;
            }
            set {
                this.explain_WERSERVICE_PL_URLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSJA {
            get {
                return this.explain_WERSJAField;
            }
            set {
                this.explain_WERSJAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSJA_KATALOGU {
            get {
                return this.explain_WERSJA_KATALOGUField;
            }
            set {
                this.explain_WERSJA_KATALOGUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSJA_MIN {
            get {
                return this.explain_WERSJA_MINField;
            }
            set {
                this.explain_WERSJA_MINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSJA_MIN_ZAM {
            get {
                return this.explain_WERSJA_MIN_ZAMField;
            }
            set {
                this.explain_WERSJA_MIN_ZAMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Explain_WERSJA_NAJNOWSZA {
            get {
                return this.explain_WERSJA_NAJNOWSZAField;
            }
            set {
                this.explain_WERSJA_NAJNOWSZAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringstring", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] FleetAdditionalAttachments {
            get {
                return this.fleetAdditionalAttachmentsField;
            }
            set {
                this.fleetAdditionalAttachmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FleetMaxAttachmentSizeInMB {
            get {
                return this.fleetMaxAttachmentSizeInMBField;
            }
            set {
                this.fleetMaxAttachmentSizeInMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringstring", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] InvoicesHelplines {
            get {
                return this.invoicesHelplinesField;
            }
            set {
                this.invoicesHelplinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] KhAllowedForEDoc {
            get {
                return this.khAllowedForEDocField;
            }
            set {
                this.khAllowedForEDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LAXIMO_AVAILABLE_COUNTRIES {
            get {
                return this.lAXIMO_AVAILABLE_COUNTRIESField;
            }
            set {
                this.lAXIMO_AVAILABLE_COUNTRIESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PageSizeForResultPricelist {
            get {
                return this.pageSizeForResultPricelistField;
            }
            set {
                this.pageSizeForResultPricelistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RestUrl {
            get {
                return this.restUrlField;
            }
            set {
                this.restUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodoIsEnabled {
            get {
                return this.rodoIsEnabledField;
            }
            set {
                this.rodoIsEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SASToken {
            get {
                return this.sASTokenField;
            }
            set {
                this.sASTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestModeDB {
            get {
                return this.testModeDBField;
            }
            set {
                this.testModeDBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringstring", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] TiresHelplines {
            get {
                return this.tiresHelplinesField;
            }
            set {
                this.tiresHelplinesField = value;
            }
        }
        
        public bool UpdateOrderHeaderByNip {
            get {
                return this.updateOrderHeaderByNipField;
            }
            set {
                this.updateOrderHeaderByNipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateOrderHeaderByNipSpecified {
            get {
                return this.updateOrderHeaderByNipFieldSpecified;
            }
            set {
                this.updateOrderHeaderByNipFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateVin {
            get {
                return this.updateVinField;
            }
            set {
                this.updateVinField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public partial class ArrayOfKeyValueOfstringstringKeyValueOfstringstring {
        
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

namespace ICWebApi.WCF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IExplainService", Namespace="http://tempuri.org/")]
    public partial class ExplainService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ExplainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExplainFOperationCompleted;
        
        public ExplainService() {
            this.Url = "https://catalog.partsshop.example/Services/ExplainService.svc";
        }
    
        public event ExplainCompletedEventHandler ExplainCompleted;
        
        public event ExplainFCompletedEventHandler ExplainFCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://catalog.partsshop.example/Services/ExplainService/IExplainService/Explain", RequestNamespace="http://catalog.partsshop.example/Services/ExplainService", ResponseNamespace="http://catalog.partsshop.example/Services/ExplainService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExplainResult Explain() {
            object[] results = this.Invoke("Explain", new object[0]);
            return ((ExplainResult)(results[0]));
        }
        
        public System.IAsyncResult BeginExplain(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Explain", new object[0], callback, asyncState);
        }
        
        public ExplainResult EndExplain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExplainResult)(results[0]));
        }
        
        public void ExplainAsync() {
            this.ExplainAsync(null);
        }
        
        public void ExplainAsync(object userState) {
            if ((this.ExplainOperationCompleted == null)) {
                this.ExplainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExplainOperationCompleted);
            }
            this.InvokeAsync("Explain", new object[0], this.ExplainOperationCompleted, userState);
        }
        
        private void OnExplainOperationCompleted(object arg) {
            if ((this.ExplainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExplainCompleted(this, new ExplainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://catalog.partsshop.example/Services/ExplainService/IExplainService/ExplainF", RequestNamespace="http://catalog.partsshop.example/Services/ExplainService", ResponseNamespace="http://catalog.partsshop.example/Services/ExplainService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExplainF() {
            object[] results = this.Invoke("ExplainF", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginExplainF(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExplainF", new object[0], callback, asyncState);
        }
        
        public string EndExplainF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ExplainFAsync() {
            this.ExplainFAsync(null);
        }
        
        public void ExplainFAsync(object userState) {
            if ((this.ExplainFOperationCompleted == null)) {
                this.ExplainFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExplainFOperationCompleted);
            }
            this.InvokeAsync("ExplainF", new object[0], this.ExplainFOperationCompleted, userState);
        }
        
        private void OnExplainFOperationCompleted(object arg) {
            if ((this.ExplainFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExplainFCompleted(this, new ExplainFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
