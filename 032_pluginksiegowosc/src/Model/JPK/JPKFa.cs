// The JPK_FA file's classes, with only the members the plug-in's code sets; MAG, WALKOD, RACN and RACP
// only group the rows and are not written.
namespace JPKFa
{
    using System.Xml.Serialization;

    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", IsNullable = false)]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPK
    {
        [XmlElement("Faktura")] public JPKFaktura[] Faktura;
        public JPKFakturaCtrl FakturaCtrl;
        [XmlElement("FakturaWiersz")] public JPKFakturaWiersz[] FakturaWiersz;
        public JPKFakturaWierszCtrl FakturaWierszCtrl;
        public JPKNaglowek Naglowek;
        public JPKPodmiot1 Podmiot1;
        [XmlElement("Zamowienie")] public JPKZamowienie[] Zamowienie;
        public JPKZamowienieCtrl ZamowienieCtrl;
        [XmlIgnore] public bool ZamowienieCtrlSpecified;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKNaglowek
    {
        public sbyte CelZlozenia;
        public System.DateTime DataDo;
        public System.DateTime DataOd;
        public System.DateTime DataWytworzeniaJPK;
        public TNaglowekKodFormularza KodFormularza;
        public TKodUS KodUrzedu;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class TNaglowekKodFormularza
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKPodmiot1
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFaktura
    {
        public TKodWaluty KodWaluty;
        [XmlIgnore] public decimal MAG;
        public string NrFaKorygowanej;
        public string NrFaZaliczkowej;
        public string OkresFaKorygowanej;
        public System.DateTime P_1;
        public bool P_106E_2;
        public bool P_106E_3;
        public string P_106E_3A;
        public decimal P_13_1;
        [XmlIgnore] public bool P_13_1Specified;
        public decimal P_13_2;
        [XmlIgnore] public bool P_13_2Specified;
        public decimal P_13_3;
        [XmlIgnore] public bool P_13_3Specified;
        public decimal P_13_4;
        [XmlIgnore] public bool P_13_4Specified;
        public decimal P_13_5;
        [XmlIgnore] public bool P_13_5Specified;
        public decimal P_13_6;
        [XmlIgnore] public bool P_13_6Specified;
        public decimal P_13_7;
        [XmlIgnore] public bool P_13_7Specified;
        public decimal P_14_1;
        [XmlIgnore] public bool P_14_1Specified;
        public decimal P_14_1W;
        [XmlIgnore] public bool P_14_1WSpecified;
        public decimal P_14_2;
        [XmlIgnore] public bool P_14_2Specified;
        public decimal P_14_2W;
        [XmlIgnore] public bool P_14_2WSpecified;
        public decimal P_14_3;
        [XmlIgnore] public bool P_14_3Specified;
        public decimal P_14_3W;
        [XmlIgnore] public bool P_14_3WSpecified;
        public decimal P_14_4;
        [XmlIgnore] public bool P_14_4Specified;
        public decimal P_14_4W;
        [XmlIgnore] public bool P_14_4WSpecified;
        public decimal P_15;
        public bool P_16;
        public bool P_17;
        public bool P_18;
        public bool P_18A;
        public bool P_19;
        public string P_19A;
        public string P_19B;
        public string P_19C;
        public bool P_20;
        public bool P_21;
        public string P_21A;
        public string P_21B;
        public string P_21C;
        public System.DateTime P_22A;
        [XmlIgnore] public bool P_22ASpecified;
        public int? P_22B;
        public int? P_22C;
        public bool P_23;
        public string P_2A;
        public string P_3A;
        public string P_3B;
        public string P_3C;
        public string P_3D;
        public TKodyKrajowUE P_4A;
        [XmlIgnore] public bool P_4ASpecified;
        public string P_4B;
        public TKodyKrajowUE P_5A;
        [XmlIgnore] public bool P_5ASpecified;
        public string P_5B;
        public System.DateTime P_6;
        [XmlIgnore] public bool P_6Specified;
        public string PrzyczynaKorekty;
        [XmlIgnore] public decimal RACN;
        public JPKFakturaRodzajFaktury RodzajFaktury;
        [XmlIgnore] public string WALKOD;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFakturaCtrl
    {
        public string LiczbaFaktur;
        public decimal WartoscFaktur;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFakturaWiersz
    {
        [XmlIgnore] public decimal MAG;
        public decimal P_10;
        [XmlIgnore] public bool P_10Specified;
        public decimal P_11;
        public decimal P_11A;
        [XmlIgnore] public bool P_11ASpecified;
        [XmlIgnore] public bool P_11Specified;
        public JPKFakturaWierszP_12 P_12;
        [XmlIgnore] public bool P_12Specified;
        public string P_2B;
        public string P_7;
        public string P_8A;
        public decimal P_8B;
        [XmlIgnore] public bool P_8BSpecified;
        public decimal P_9A;
        [XmlIgnore] public bool P_9ASpecified;
        public decimal P_9B;
        [XmlIgnore] public bool P_9BSpecified;
        [XmlIgnore] public decimal RACN;
        [XmlIgnore] public decimal RACP;
        [XmlIgnore] public string WALKOD;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFakturaWierszCtrl
    {
        public string LiczbaWierszyFaktur;
        public decimal WartoscWierszyFaktur;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKZamowienie
    {
        public string P_2AZ;
        public decimal WartoscZamowienia;
        [XmlElement("ZamowienieWiersz")] public JPKZamowienieZamowienieWiersz[] ZamowienieWiersz;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKZamowienieZamowienieWiersz
    {
        public decimal P_11NettoZ;
        [XmlIgnore] public bool P_11NettoZSpecified;
        public decimal P_11VatZ;
        [XmlIgnore] public bool P_11VatZSpecified;
        public JPKZamowienieZamowienieWierszP_12Z P_12Z;
        [XmlIgnore] public bool P_12ZSpecified;
        public string P_7Z;
        public string P_8AZ;
        public decimal P_8BZ;
        [XmlIgnore] public bool P_8BZSpecified;
        public decimal P_9AZ;
        [XmlIgnore] public bool P_9AZSpecified;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKZamowienieCtrl
    {
        public string LiczbaZamowien;
        public decimal WartoscZamowien;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum TKodUS
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum TKodWaluty
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum TKodyKrajowUE
    {
        PL,
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
        ROZLICZENIEZALICZEK,
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum JPKFakturaWierszP_12
    {
        Item23,
        Item22,
        Item8,
        Item7,
        Item5,
        Item4,
        Item3,
        Item0,
        Item0KR,
        NP,
        zw,
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public enum JPKZamowienieZamowienieWierszP_12Z
    {
        Item23,
        Item22,
        Item8,
        Item7,
        Item5,
        Item4,
        Item3,
        Item0,
        Item0KR,
        NP,
        zw,
    }
}
