// The JPK_MAG(1) file's classes, with only the members the plug-in's code sets.
namespace JPKMag
{
    using System.Xml.Serialization;

    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/", IsNullable = false)]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPK
    {
        public JPKMM MM;
        public string Magazyn;
        public TNaglowek Naglowek;
        public JPKPZ PZ;
        public JPKPodmiot1 Podmiot1;
        public JPKRW RW;
        public JPKWZ WZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class TNaglowek
    {
        public sbyte CelZlozenia;
        public System.DateTime DataDo;
        public System.DateTime DataOd;
        public System.DateTime DataWytworzeniaJPK;
        public currCode_Type DomyslnyKodWaluty;
        public TNaglowekKodFormularza KodFormularza;
        public TKodUS KodUrzedu;
        public byte WariantFormularza;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class TNaglowekKodFormularza
    {
        [XmlText] public TKodFormularza Value;
        [XmlAttribute] public string kodSystemowy;
        [XmlAttribute] public string wersjaSchemy;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPodmiot1
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZ
    {
        public JPKWZWZCtrl WZCtrl;
        [XmlElement("WZWartosc")] public JPKWZWZWartosc[] WZWartosc;
        [XmlElement("WZWiersz")] public JPKWZWZWiersz[] WZWiersz;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWartosc
    {
        public System.DateTime DataFaWZ;
        [XmlIgnore] public bool DataFaWZSpecified;
        public System.DateTime DataWZ;
        public System.DateTime DataWydaniaWZ;
        public string NumerFaWZ;
        public string NumerWZ;
        public string OdbiorcaWZ;
        public decimal WartoscWZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWiersz
    {
        public decimal CenaJednWZ;
        public decimal IloscWydanaWZ;
        public string JednostkaMiaryWZ;
        public string KodTowaruWZ;
        public string NazwaTowaruWZ;
        public string Numer2WZ;
        public decimal WartoscPozycjiWZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZCtrl
    {
        public string LiczbaWZ;
        public decimal SumaWZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZ
    {
        public JPKPZPZCtrl PZCtrl;
        [XmlElement("PZWartosc")] public JPKPZPZWartosc[] PZWartosc;
        [XmlElement("PZWiersz")] public JPKPZPZWiersz[] PZWiersz;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZPZWartosc
    {
        public System.DateTime DataFaPZ;
        [XmlIgnore] public bool DataFaPZSpecified;
        public System.DateTime DataOtrzymaniaPZ;
        public System.DateTime DataPZ;
        public string Dostawca;
        public string NumerFaPZ;
        public string NumerPZ;
        public decimal WartoscPZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZPZWiersz
    {
        public decimal CenaJednPZ;
        public decimal IloscPrzyjetaPZ;
        public string JednostkaMiaryPZ;
        public string KodTowaruPZ;
        public string NazwaTowaruPZ;
        public string Numer2PZ;
        public decimal WartoscPozycjiPZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZPZCtrl
    {
        public string LiczbaPZ;
        public decimal SumaPZ;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRW
    {
        public JPKRWRWCtrl RWCtrl;
        [XmlElement("RWWartosc")] public JPKRWRWWartosc[] RWWartosc;
        [XmlElement("RWWiersz")] public JPKRWRWWiersz[] RWWiersz;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWartosc
    {
        public System.DateTime DataRW;
        public System.DateTime DataWydaniaRW;
        public string DokadRW;
        public string NumerRW;
        public string SkadRW;
        public decimal WartoscRW;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWiersz
    {
        public decimal CenaJednRW;
        public decimal IloscWydanaRW;
        public string JednostkaMiaryRW;
        public string KodTowaruRW;
        public string NazwaTowaruRW;
        public string Numer2RW;
        public decimal WartoscPozycjiRW;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWCtrl
    {
        public string LiczbaRW;
        public decimal SumaRW;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMM
    {
        public JPKMMMMCtrl MMCtrl;
        [XmlElement("MMWartosc")] public JPKMMMMWartosc[] MMWartosc;
        [XmlElement("MMWiersz")] public JPKMMMMWiersz[] MMWiersz;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWartosc
    {
        public System.DateTime DataMM;
        public System.DateTime DataWydaniaMM;
        public string NumerMM;
        public string SkadMM;
        public decimal WartoscMM;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWiersz
    {
        public decimal CenaJednMM;
        public decimal IloscWydanaMM;
        public string JednostkaMiaryMM;
        public string KodTowaruMM;
        public string NazwaTowaruMM;
        public string Numer2MM;
        public decimal WartoscPozycjiMM;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMCtrl
    {
        public string LiczbaMM;
        public decimal SumaMM;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public enum TKodUS
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public enum TKodFormularza
    {
        JPK_MAG,
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public enum currCode_Type
    {
        PLN,
    }
}
