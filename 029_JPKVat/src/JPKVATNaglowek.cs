// The JPK_V7M(2) file's root, header, subject, register and declaration classes, with only the members
// the plug-in's code sets.
namespace JPKVat {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPK {
        public JPKNaglowek Naglowek;
        public JPKPodmiot1 Podmiot1;
        public JPKDeklaracja Deklaracja;
        public JPKEwidencja Ewidencja;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKNaglowek {
        public TNaglowekKodFormularza KodFormularza;
        public sbyte WariantFormularza;
        public TNaglowekCelZlozenia CelZlozenia;
        public System.DateTime DataWytworzeniaJPK;
        public string NazwaSystemu;
        public TKodUS KodUrzedu;
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok;
        public sbyte Miesiac;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekKodFormularza {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekCelZlozenia {
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TKodFormularza {
        JPK_VAT,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TKodUS {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKPodmiot1 {
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracja {
        public JPKDeklaracjaNaglowek Naglowek;
        public JPKDeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe;
        public decimal Pouczenia;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaNaglowek {
        public JPKDeklaracjaNaglowekKodFormularzaDekl KodFormularzaDekl;
        public byte WariantFormularzaDekl;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencja {
        [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz")]
        public JPKEwidencjaSprzedazWiersz[] SprzedazWiersz;
        public JPKEwidencjaSprzedazCtrl SprzedazCtrl;
        [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz")]
        public JPKEwidencjaZakupWiersz[] ZakupWiersz;
        public JPKEwidencjaZakupCtrl ZakupCtrl;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaSprzedazCtrl {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszySprzedazy;
        public decimal PodatekNalezny;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaZakupCtrl {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszyZakupow;
        public decimal PodatekNaliczony;
    }
}
