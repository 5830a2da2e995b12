namespace BrisaTia.Repositories.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportPriceColumnType", Namespace="http://schemas.datacontract.org/2004/07/BrisaTia.DATA.Enums")]
    public enum ReportPriceColumnType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HurtNetto = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HurtBrutto = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetalNetto = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetalBrutto = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pusta = 4,
    }
}
