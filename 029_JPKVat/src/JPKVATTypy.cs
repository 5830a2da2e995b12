// The enumerations of the JPK_V7M(2) schema that the classes in JPKVAT.cs use.
namespace JPKVat {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TKodFormularzaVAT7 {
        [System.Xml.Serialization.XmlEnumAttribute("VAT-7")]
        VAT7,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TDowoduSprzedazy {
        RO,
        WEW,
        FP,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TDowoduZakupu {
        MK,
        VAT_RR,
        WEW,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        P_540,
        P_55,
        P_56,
        P_560,
        P_57,
        P_58,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        DataZaplaty,
        TerminPlatnosci,
    }
}
