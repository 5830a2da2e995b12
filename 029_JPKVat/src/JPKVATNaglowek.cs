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
        public System.DateTime DataWytworzeniaJPK;
        public string NazwaSystemu;
        public TNaglowekCelZlozenia CelZlozenia;
        public TKodUS KodUrzedu;
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok;
        public sbyte Miesiac;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekKodFormularza {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy = "JPK_V7M (2)";
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy = "1-0E";
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekCelZlozenia {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz = "P_7";
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TKodFormularza {
        JPK_VAT,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TKodUS {
        [System.Xml.Serialization.XmlEnumAttribute("0202")] Item0202, [System.Xml.Serialization.XmlEnumAttribute("0203")] Item0203, [System.Xml.Serialization.XmlEnumAttribute("0204")] Item0204, [System.Xml.Serialization.XmlEnumAttribute("0205")] Item0205, [System.Xml.Serialization.XmlEnumAttribute("0206")] Item0206, [System.Xml.Serialization.XmlEnumAttribute("0207")] Item0207,
        [System.Xml.Serialization.XmlEnumAttribute("0208")] Item0208, [System.Xml.Serialization.XmlEnumAttribute("0209")] Item0209, [System.Xml.Serialization.XmlEnumAttribute("0210")] Item0210, [System.Xml.Serialization.XmlEnumAttribute("0211")] Item0211, [System.Xml.Serialization.XmlEnumAttribute("0212")] Item0212, [System.Xml.Serialization.XmlEnumAttribute("0213")] Item0213,
        [System.Xml.Serialization.XmlEnumAttribute("0214")] Item0214, [System.Xml.Serialization.XmlEnumAttribute("0215")] Item0215, [System.Xml.Serialization.XmlEnumAttribute("0216")] Item0216, [System.Xml.Serialization.XmlEnumAttribute("0217")] Item0217, [System.Xml.Serialization.XmlEnumAttribute("0218")] Item0218, [System.Xml.Serialization.XmlEnumAttribute("0219")] Item0219,
        [System.Xml.Serialization.XmlEnumAttribute("0220")] Item0220, [System.Xml.Serialization.XmlEnumAttribute("0221")] Item0221, [System.Xml.Serialization.XmlEnumAttribute("0222")] Item0222, [System.Xml.Serialization.XmlEnumAttribute("0223")] Item0223, [System.Xml.Serialization.XmlEnumAttribute("0224")] Item0224, [System.Xml.Serialization.XmlEnumAttribute("0225")] Item0225,
        [System.Xml.Serialization.XmlEnumAttribute("0226")] Item0226, [System.Xml.Serialization.XmlEnumAttribute("0227")] Item0227, [System.Xml.Serialization.XmlEnumAttribute("0228")] Item0228, [System.Xml.Serialization.XmlEnumAttribute("0229")] Item0229, [System.Xml.Serialization.XmlEnumAttribute("0230")] Item0230, [System.Xml.Serialization.XmlEnumAttribute("0231")] Item0231,
        [System.Xml.Serialization.XmlEnumAttribute("0232")] Item0232, [System.Xml.Serialization.XmlEnumAttribute("0233")] Item0233, [System.Xml.Serialization.XmlEnumAttribute("0234")] Item0234, [System.Xml.Serialization.XmlEnumAttribute("0271")] Item0271, [System.Xml.Serialization.XmlEnumAttribute("0402")] Item0402, [System.Xml.Serialization.XmlEnumAttribute("0403")] Item0403,
        [System.Xml.Serialization.XmlEnumAttribute("0404")] Item0404, [System.Xml.Serialization.XmlEnumAttribute("0405")] Item0405, [System.Xml.Serialization.XmlEnumAttribute("0406")] Item0406, [System.Xml.Serialization.XmlEnumAttribute("0407")] Item0407, [System.Xml.Serialization.XmlEnumAttribute("0408")] Item0408, [System.Xml.Serialization.XmlEnumAttribute("0409")] Item0409,
        [System.Xml.Serialization.XmlEnumAttribute("0410")] Item0410, [System.Xml.Serialization.XmlEnumAttribute("0411")] Item0411, [System.Xml.Serialization.XmlEnumAttribute("0412")] Item0412, [System.Xml.Serialization.XmlEnumAttribute("0413")] Item0413, [System.Xml.Serialization.XmlEnumAttribute("0414")] Item0414, [System.Xml.Serialization.XmlEnumAttribute("0415")] Item0415,
        [System.Xml.Serialization.XmlEnumAttribute("0416")] Item0416, [System.Xml.Serialization.XmlEnumAttribute("0417")] Item0417, [System.Xml.Serialization.XmlEnumAttribute("0418")] Item0418, [System.Xml.Serialization.XmlEnumAttribute("0419")] Item0419, [System.Xml.Serialization.XmlEnumAttribute("0420")] Item0420, [System.Xml.Serialization.XmlEnumAttribute("0421")] Item0421,
        [System.Xml.Serialization.XmlEnumAttribute("0422")] Item0422, [System.Xml.Serialization.XmlEnumAttribute("0423")] Item0423, [System.Xml.Serialization.XmlEnumAttribute("0471")] Item0471, [System.Xml.Serialization.XmlEnumAttribute("0602")] Item0602, [System.Xml.Serialization.XmlEnumAttribute("0603")] Item0603, [System.Xml.Serialization.XmlEnumAttribute("0604")] Item0604,
        [System.Xml.Serialization.XmlEnumAttribute("0605")] Item0605, [System.Xml.Serialization.XmlEnumAttribute("0606")] Item0606, [System.Xml.Serialization.XmlEnumAttribute("0607")] Item0607, [System.Xml.Serialization.XmlEnumAttribute("0608")] Item0608, [System.Xml.Serialization.XmlEnumAttribute("0609")] Item0609, [System.Xml.Serialization.XmlEnumAttribute("0610")] Item0610,
        [System.Xml.Serialization.XmlEnumAttribute("0611")] Item0611, [System.Xml.Serialization.XmlEnumAttribute("0612")] Item0612, [System.Xml.Serialization.XmlEnumAttribute("0613")] Item0613, [System.Xml.Serialization.XmlEnumAttribute("0614")] Item0614, [System.Xml.Serialization.XmlEnumAttribute("0615")] Item0615, [System.Xml.Serialization.XmlEnumAttribute("0616")] Item0616,
        [System.Xml.Serialization.XmlEnumAttribute("0617")] Item0617, [System.Xml.Serialization.XmlEnumAttribute("0618")] Item0618, [System.Xml.Serialization.XmlEnumAttribute("0619")] Item0619, [System.Xml.Serialization.XmlEnumAttribute("0620")] Item0620, [System.Xml.Serialization.XmlEnumAttribute("0621")] Item0621, [System.Xml.Serialization.XmlEnumAttribute("0622")] Item0622,
        [System.Xml.Serialization.XmlEnumAttribute("0671")] Item0671, [System.Xml.Serialization.XmlEnumAttribute("0802")] Item0802, [System.Xml.Serialization.XmlEnumAttribute("0803")] Item0803, [System.Xml.Serialization.XmlEnumAttribute("0804")] Item0804, [System.Xml.Serialization.XmlEnumAttribute("0805")] Item0805, [System.Xml.Serialization.XmlEnumAttribute("0806")] Item0806,
        [System.Xml.Serialization.XmlEnumAttribute("0807")] Item0807, [System.Xml.Serialization.XmlEnumAttribute("0808")] Item0808, [System.Xml.Serialization.XmlEnumAttribute("0809")] Item0809, [System.Xml.Serialization.XmlEnumAttribute("0810")] Item0810, [System.Xml.Serialization.XmlEnumAttribute("0811")] Item0811, [System.Xml.Serialization.XmlEnumAttribute("0812")] Item0812,
        [System.Xml.Serialization.XmlEnumAttribute("0813")] Item0813, [System.Xml.Serialization.XmlEnumAttribute("0814")] Item0814, [System.Xml.Serialization.XmlEnumAttribute("0871")] Item0871, [System.Xml.Serialization.XmlEnumAttribute("1002")] Item1002, [System.Xml.Serialization.XmlEnumAttribute("1003")] Item1003, [System.Xml.Serialization.XmlEnumAttribute("1004")] Item1004,
        [System.Xml.Serialization.XmlEnumAttribute("1005")] Item1005, [System.Xml.Serialization.XmlEnumAttribute("1006")] Item1006, [System.Xml.Serialization.XmlEnumAttribute("1007")] Item1007, [System.Xml.Serialization.XmlEnumAttribute("1008")] Item1008, [System.Xml.Serialization.XmlEnumAttribute("1009")] Item1009, [System.Xml.Serialization.XmlEnumAttribute("1010")] Item1010,
        [System.Xml.Serialization.XmlEnumAttribute("1011")] Item1011, [System.Xml.Serialization.XmlEnumAttribute("1012")] Item1012, [System.Xml.Serialization.XmlEnumAttribute("1013")] Item1013, [System.Xml.Serialization.XmlEnumAttribute("1014")] Item1014, [System.Xml.Serialization.XmlEnumAttribute("1015")] Item1015, [System.Xml.Serialization.XmlEnumAttribute("1016")] Item1016,
        [System.Xml.Serialization.XmlEnumAttribute("1017")] Item1017, [System.Xml.Serialization.XmlEnumAttribute("1018")] Item1018, [System.Xml.Serialization.XmlEnumAttribute("1019")] Item1019, [System.Xml.Serialization.XmlEnumAttribute("1020")] Item1020, [System.Xml.Serialization.XmlEnumAttribute("1021")] Item1021, [System.Xml.Serialization.XmlEnumAttribute("1022")] Item1022,
        [System.Xml.Serialization.XmlEnumAttribute("1023")] Item1023, [System.Xml.Serialization.XmlEnumAttribute("1024")] Item1024, [System.Xml.Serialization.XmlEnumAttribute("1025")] Item1025, [System.Xml.Serialization.XmlEnumAttribute("1026")] Item1026, [System.Xml.Serialization.XmlEnumAttribute("1027")] Item1027, [System.Xml.Serialization.XmlEnumAttribute("1028")] Item1028,
        [System.Xml.Serialization.XmlEnumAttribute("1029")] Item1029, [System.Xml.Serialization.XmlEnumAttribute("1071")] Item1071, [System.Xml.Serialization.XmlEnumAttribute("1202")] Item1202, [System.Xml.Serialization.XmlEnumAttribute("1203")] Item1203, [System.Xml.Serialization.XmlEnumAttribute("1204")] Item1204, [System.Xml.Serialization.XmlEnumAttribute("1205")] Item1205,
        [System.Xml.Serialization.XmlEnumAttribute("1206")] Item1206, [System.Xml.Serialization.XmlEnumAttribute("1207")] Item1207, [System.Xml.Serialization.XmlEnumAttribute("1208")] Item1208, [System.Xml.Serialization.XmlEnumAttribute("1209")] Item1209, [System.Xml.Serialization.XmlEnumAttribute("1210")] Item1210, [System.Xml.Serialization.XmlEnumAttribute("1211")] Item1211,
        [System.Xml.Serialization.XmlEnumAttribute("1212")] Item1212, [System.Xml.Serialization.XmlEnumAttribute("1213")] Item1213, [System.Xml.Serialization.XmlEnumAttribute("1214")] Item1214, [System.Xml.Serialization.XmlEnumAttribute("1215")] Item1215, [System.Xml.Serialization.XmlEnumAttribute("1216")] Item1216, [System.Xml.Serialization.XmlEnumAttribute("1217")] Item1217,
        [System.Xml.Serialization.XmlEnumAttribute("1218")] Item1218, [System.Xml.Serialization.XmlEnumAttribute("1219")] Item1219, [System.Xml.Serialization.XmlEnumAttribute("1220")] Item1220, [System.Xml.Serialization.XmlEnumAttribute("1221")] Item1221, [System.Xml.Serialization.XmlEnumAttribute("1222")] Item1222, [System.Xml.Serialization.XmlEnumAttribute("1223")] Item1223,
        [System.Xml.Serialization.XmlEnumAttribute("1224")] Item1224, [System.Xml.Serialization.XmlEnumAttribute("1225")] Item1225, [System.Xml.Serialization.XmlEnumAttribute("1226")] Item1226, [System.Xml.Serialization.XmlEnumAttribute("1227")] Item1227, [System.Xml.Serialization.XmlEnumAttribute("1228")] Item1228, [System.Xml.Serialization.XmlEnumAttribute("1271")] Item1271,
        [System.Xml.Serialization.XmlEnumAttribute("1402")] Item1402, [System.Xml.Serialization.XmlEnumAttribute("1403")] Item1403, [System.Xml.Serialization.XmlEnumAttribute("1404")] Item1404, [System.Xml.Serialization.XmlEnumAttribute("1405")] Item1405, [System.Xml.Serialization.XmlEnumAttribute("1406")] Item1406, [System.Xml.Serialization.XmlEnumAttribute("1407")] Item1407,
        [System.Xml.Serialization.XmlEnumAttribute("1408")] Item1408, [System.Xml.Serialization.XmlEnumAttribute("1409")] Item1409, [System.Xml.Serialization.XmlEnumAttribute("1410")] Item1410, [System.Xml.Serialization.XmlEnumAttribute("1411")] Item1411, [System.Xml.Serialization.XmlEnumAttribute("1412")] Item1412, [System.Xml.Serialization.XmlEnumAttribute("1413")] Item1413,
        [System.Xml.Serialization.XmlEnumAttribute("1414")] Item1414, [System.Xml.Serialization.XmlEnumAttribute("1415")] Item1415, [System.Xml.Serialization.XmlEnumAttribute("1416")] Item1416, [System.Xml.Serialization.XmlEnumAttribute("1417")] Item1417, [System.Xml.Serialization.XmlEnumAttribute("1418")] Item1418, [System.Xml.Serialization.XmlEnumAttribute("1419")] Item1419,
        [System.Xml.Serialization.XmlEnumAttribute("1420")] Item1420, [System.Xml.Serialization.XmlEnumAttribute("1421")] Item1421, [System.Xml.Serialization.XmlEnumAttribute("1422")] Item1422, [System.Xml.Serialization.XmlEnumAttribute("1423")] Item1423, [System.Xml.Serialization.XmlEnumAttribute("1424")] Item1424, [System.Xml.Serialization.XmlEnumAttribute("1425")] Item1425,
        [System.Xml.Serialization.XmlEnumAttribute("1426")] Item1426, [System.Xml.Serialization.XmlEnumAttribute("1427")] Item1427, [System.Xml.Serialization.XmlEnumAttribute("1428")] Item1428, [System.Xml.Serialization.XmlEnumAttribute("1429")] Item1429, [System.Xml.Serialization.XmlEnumAttribute("1430")] Item1430, [System.Xml.Serialization.XmlEnumAttribute("1431")] Item1431,
        [System.Xml.Serialization.XmlEnumAttribute("1432")] Item1432, [System.Xml.Serialization.XmlEnumAttribute("1433")] Item1433, [System.Xml.Serialization.XmlEnumAttribute("1434")] Item1434, [System.Xml.Serialization.XmlEnumAttribute("1435")] Item1435, [System.Xml.Serialization.XmlEnumAttribute("1436")] Item1436, [System.Xml.Serialization.XmlEnumAttribute("1437")] Item1437,
        [System.Xml.Serialization.XmlEnumAttribute("1438")] Item1438, [System.Xml.Serialization.XmlEnumAttribute("1439")] Item1439, [System.Xml.Serialization.XmlEnumAttribute("1440")] Item1440, [System.Xml.Serialization.XmlEnumAttribute("1441")] Item1441, [System.Xml.Serialization.XmlEnumAttribute("1442")] Item1442, [System.Xml.Serialization.XmlEnumAttribute("1443")] Item1443,
        [System.Xml.Serialization.XmlEnumAttribute("1444")] Item1444, [System.Xml.Serialization.XmlEnumAttribute("1445")] Item1445, [System.Xml.Serialization.XmlEnumAttribute("1446")] Item1446, [System.Xml.Serialization.XmlEnumAttribute("1447")] Item1447, [System.Xml.Serialization.XmlEnumAttribute("1448")] Item1448, [System.Xml.Serialization.XmlEnumAttribute("1449")] Item1449,
        [System.Xml.Serialization.XmlEnumAttribute("1471")] Item1471, [System.Xml.Serialization.XmlEnumAttribute("1472")] Item1472, [System.Xml.Serialization.XmlEnumAttribute("1473")] Item1473, [System.Xml.Serialization.XmlEnumAttribute("1602")] Item1602, [System.Xml.Serialization.XmlEnumAttribute("1603")] Item1603, [System.Xml.Serialization.XmlEnumAttribute("1604")] Item1604,
        [System.Xml.Serialization.XmlEnumAttribute("1605")] Item1605, [System.Xml.Serialization.XmlEnumAttribute("1606")] Item1606, [System.Xml.Serialization.XmlEnumAttribute("1607")] Item1607, [System.Xml.Serialization.XmlEnumAttribute("1608")] Item1608, [System.Xml.Serialization.XmlEnumAttribute("1609")] Item1609, [System.Xml.Serialization.XmlEnumAttribute("1610")] Item1610,
        [System.Xml.Serialization.XmlEnumAttribute("1611")] Item1611, [System.Xml.Serialization.XmlEnumAttribute("1612")] Item1612, [System.Xml.Serialization.XmlEnumAttribute("1613")] Item1613, [System.Xml.Serialization.XmlEnumAttribute("1671")] Item1671, [System.Xml.Serialization.XmlEnumAttribute("1802")] Item1802, [System.Xml.Serialization.XmlEnumAttribute("1803")] Item1803,
        [System.Xml.Serialization.XmlEnumAttribute("1804")] Item1804, [System.Xml.Serialization.XmlEnumAttribute("1805")] Item1805, [System.Xml.Serialization.XmlEnumAttribute("1806")] Item1806, [System.Xml.Serialization.XmlEnumAttribute("1807")] Item1807, [System.Xml.Serialization.XmlEnumAttribute("1808")] Item1808, [System.Xml.Serialization.XmlEnumAttribute("1809")] Item1809,
        [System.Xml.Serialization.XmlEnumAttribute("1810")] Item1810, [System.Xml.Serialization.XmlEnumAttribute("1811")] Item1811, [System.Xml.Serialization.XmlEnumAttribute("1812")] Item1812, [System.Xml.Serialization.XmlEnumAttribute("1813")] Item1813, [System.Xml.Serialization.XmlEnumAttribute("1814")] Item1814, [System.Xml.Serialization.XmlEnumAttribute("1815")] Item1815,
        [System.Xml.Serialization.XmlEnumAttribute("1816")] Item1816, [System.Xml.Serialization.XmlEnumAttribute("1817")] Item1817, [System.Xml.Serialization.XmlEnumAttribute("1818")] Item1818, [System.Xml.Serialization.XmlEnumAttribute("1819")] Item1819, [System.Xml.Serialization.XmlEnumAttribute("1820")] Item1820, [System.Xml.Serialization.XmlEnumAttribute("1821")] Item1821,
        [System.Xml.Serialization.XmlEnumAttribute("1822")] Item1822, [System.Xml.Serialization.XmlEnumAttribute("1823")] Item1823, [System.Xml.Serialization.XmlEnumAttribute("1871")] Item1871, [System.Xml.Serialization.XmlEnumAttribute("2002")] Item2002, [System.Xml.Serialization.XmlEnumAttribute("2003")] Item2003, [System.Xml.Serialization.XmlEnumAttribute("2004")] Item2004,
        [System.Xml.Serialization.XmlEnumAttribute("2005")] Item2005, [System.Xml.Serialization.XmlEnumAttribute("2006")] Item2006, [System.Xml.Serialization.XmlEnumAttribute("2007")] Item2007, [System.Xml.Serialization.XmlEnumAttribute("2008")] Item2008, [System.Xml.Serialization.XmlEnumAttribute("2009")] Item2009, [System.Xml.Serialization.XmlEnumAttribute("2010")] Item2010,
        [System.Xml.Serialization.XmlEnumAttribute("2011")] Item2011, [System.Xml.Serialization.XmlEnumAttribute("2012")] Item2012, [System.Xml.Serialization.XmlEnumAttribute("2013")] Item2013, [System.Xml.Serialization.XmlEnumAttribute("2014")] Item2014, [System.Xml.Serialization.XmlEnumAttribute("2015")] Item2015, [System.Xml.Serialization.XmlEnumAttribute("2071")] Item2071,
        [System.Xml.Serialization.XmlEnumAttribute("2202")] Item2202, [System.Xml.Serialization.XmlEnumAttribute("2203")] Item2203, [System.Xml.Serialization.XmlEnumAttribute("2204")] Item2204, [System.Xml.Serialization.XmlEnumAttribute("2205")] Item2205, [System.Xml.Serialization.XmlEnumAttribute("2206")] Item2206, [System.Xml.Serialization.XmlEnumAttribute("2207")] Item2207,
        [System.Xml.Serialization.XmlEnumAttribute("2208")] Item2208, [System.Xml.Serialization.XmlEnumAttribute("2209")] Item2209, [System.Xml.Serialization.XmlEnumAttribute("2210")] Item2210, [System.Xml.Serialization.XmlEnumAttribute("2211")] Item2211, [System.Xml.Serialization.XmlEnumAttribute("2212")] Item2212, [System.Xml.Serialization.XmlEnumAttribute("2213")] Item2213,
        [System.Xml.Serialization.XmlEnumAttribute("2214")] Item2214, [System.Xml.Serialization.XmlEnumAttribute("2215")] Item2215, [System.Xml.Serialization.XmlEnumAttribute("2216")] Item2216, [System.Xml.Serialization.XmlEnumAttribute("2217")] Item2217, [System.Xml.Serialization.XmlEnumAttribute("2218")] Item2218, [System.Xml.Serialization.XmlEnumAttribute("2219")] Item2219,
        [System.Xml.Serialization.XmlEnumAttribute("2220")] Item2220, [System.Xml.Serialization.XmlEnumAttribute("2221")] Item2221, [System.Xml.Serialization.XmlEnumAttribute("2271")] Item2271, [System.Xml.Serialization.XmlEnumAttribute("2402")] Item2402, [System.Xml.Serialization.XmlEnumAttribute("2403")] Item2403, [System.Xml.Serialization.XmlEnumAttribute("2404")] Item2404,
        [System.Xml.Serialization.XmlEnumAttribute("2405")] Item2405, [System.Xml.Serialization.XmlEnumAttribute("2406")] Item2406, [System.Xml.Serialization.XmlEnumAttribute("2407")] Item2407, [System.Xml.Serialization.XmlEnumAttribute("2408")] Item2408, [System.Xml.Serialization.XmlEnumAttribute("2409")] Item2409, [System.Xml.Serialization.XmlEnumAttribute("2410")] Item2410,
        [System.Xml.Serialization.XmlEnumAttribute("2411")] Item2411, [System.Xml.Serialization.XmlEnumAttribute("2412")] Item2412, [System.Xml.Serialization.XmlEnumAttribute("2413")] Item2413, [System.Xml.Serialization.XmlEnumAttribute("2414")] Item2414, [System.Xml.Serialization.XmlEnumAttribute("2415")] Item2415, [System.Xml.Serialization.XmlEnumAttribute("2416")] Item2416,
        [System.Xml.Serialization.XmlEnumAttribute("2417")] Item2417, [System.Xml.Serialization.XmlEnumAttribute("2418")] Item2418, [System.Xml.Serialization.XmlEnumAttribute("2419")] Item2419, [System.Xml.Serialization.XmlEnumAttribute("2420")] Item2420, [System.Xml.Serialization.XmlEnumAttribute("2421")] Item2421, [System.Xml.Serialization.XmlEnumAttribute("2422")] Item2422,
        [System.Xml.Serialization.XmlEnumAttribute("2423")] Item2423, [System.Xml.Serialization.XmlEnumAttribute("2424")] Item2424, [System.Xml.Serialization.XmlEnumAttribute("2425")] Item2425, [System.Xml.Serialization.XmlEnumAttribute("2426")] Item2426, [System.Xml.Serialization.XmlEnumAttribute("2427")] Item2427, [System.Xml.Serialization.XmlEnumAttribute("2428")] Item2428,
        [System.Xml.Serialization.XmlEnumAttribute("2429")] Item2429, [System.Xml.Serialization.XmlEnumAttribute("2430")] Item2430, [System.Xml.Serialization.XmlEnumAttribute("2431")] Item2431, [System.Xml.Serialization.XmlEnumAttribute("2432")] Item2432, [System.Xml.Serialization.XmlEnumAttribute("2433")] Item2433, [System.Xml.Serialization.XmlEnumAttribute("2434")] Item2434,
        [System.Xml.Serialization.XmlEnumAttribute("2435")] Item2435, [System.Xml.Serialization.XmlEnumAttribute("2436")] Item2436, [System.Xml.Serialization.XmlEnumAttribute("2471")] Item2471, [System.Xml.Serialization.XmlEnumAttribute("2472")] Item2472, [System.Xml.Serialization.XmlEnumAttribute("2602")] Item2602, [System.Xml.Serialization.XmlEnumAttribute("2603")] Item2603,
        [System.Xml.Serialization.XmlEnumAttribute("2604")] Item2604, [System.Xml.Serialization.XmlEnumAttribute("2605")] Item2605, [System.Xml.Serialization.XmlEnumAttribute("2606")] Item2606, [System.Xml.Serialization.XmlEnumAttribute("2607")] Item2607, [System.Xml.Serialization.XmlEnumAttribute("2608")] Item2608, [System.Xml.Serialization.XmlEnumAttribute("2609")] Item2609,
        [System.Xml.Serialization.XmlEnumAttribute("2610")] Item2610, [System.Xml.Serialization.XmlEnumAttribute("2611")] Item2611, [System.Xml.Serialization.XmlEnumAttribute("2612")] Item2612, [System.Xml.Serialization.XmlEnumAttribute("2613")] Item2613, [System.Xml.Serialization.XmlEnumAttribute("2614")] Item2614, [System.Xml.Serialization.XmlEnumAttribute("2615")] Item2615,
        [System.Xml.Serialization.XmlEnumAttribute("2671")] Item2671, [System.Xml.Serialization.XmlEnumAttribute("2802")] Item2802, [System.Xml.Serialization.XmlEnumAttribute("2803")] Item2803, [System.Xml.Serialization.XmlEnumAttribute("2804")] Item2804, [System.Xml.Serialization.XmlEnumAttribute("2805")] Item2805, [System.Xml.Serialization.XmlEnumAttribute("2806")] Item2806,
        [System.Xml.Serialization.XmlEnumAttribute("2807")] Item2807, [System.Xml.Serialization.XmlEnumAttribute("2808")] Item2808, [System.Xml.Serialization.XmlEnumAttribute("2809")] Item2809, [System.Xml.Serialization.XmlEnumAttribute("2810")] Item2810, [System.Xml.Serialization.XmlEnumAttribute("2811")] Item2811, [System.Xml.Serialization.XmlEnumAttribute("2812")] Item2812,
        [System.Xml.Serialization.XmlEnumAttribute("2813")] Item2813, [System.Xml.Serialization.XmlEnumAttribute("2814")] Item2814, [System.Xml.Serialization.XmlEnumAttribute("2815")] Item2815, [System.Xml.Serialization.XmlEnumAttribute("2816")] Item2816, [System.Xml.Serialization.XmlEnumAttribute("2871")] Item2871, [System.Xml.Serialization.XmlEnumAttribute("3002")] Item3002,
        [System.Xml.Serialization.XmlEnumAttribute("3003")] Item3003, [System.Xml.Serialization.XmlEnumAttribute("3004")] Item3004, [System.Xml.Serialization.XmlEnumAttribute("3005")] Item3005, [System.Xml.Serialization.XmlEnumAttribute("3006")] Item3006, [System.Xml.Serialization.XmlEnumAttribute("3007")] Item3007, [System.Xml.Serialization.XmlEnumAttribute("3008")] Item3008,
        [System.Xml.Serialization.XmlEnumAttribute("3009")] Item3009, [System.Xml.Serialization.XmlEnumAttribute("3010")] Item3010, [System.Xml.Serialization.XmlEnumAttribute("3011")] Item3011, [System.Xml.Serialization.XmlEnumAttribute("3012")] Item3012, [System.Xml.Serialization.XmlEnumAttribute("3013")] Item3013, [System.Xml.Serialization.XmlEnumAttribute("3014")] Item3014,
        [System.Xml.Serialization.XmlEnumAttribute("3015")] Item3015, [System.Xml.Serialization.XmlEnumAttribute("3016")] Item3016, [System.Xml.Serialization.XmlEnumAttribute("3017")] Item3017, [System.Xml.Serialization.XmlEnumAttribute("3018")] Item3018, [System.Xml.Serialization.XmlEnumAttribute("3019")] Item3019, [System.Xml.Serialization.XmlEnumAttribute("3020")] Item3020,
        [System.Xml.Serialization.XmlEnumAttribute("3021")] Item3021, [System.Xml.Serialization.XmlEnumAttribute("3022")] Item3022, [System.Xml.Serialization.XmlEnumAttribute("3023")] Item3023, [System.Xml.Serialization.XmlEnumAttribute("3025")] Item3025, [System.Xml.Serialization.XmlEnumAttribute("3026")] Item3026, [System.Xml.Serialization.XmlEnumAttribute("3027")] Item3027,
        [System.Xml.Serialization.XmlEnumAttribute("3028")] Item3028, [System.Xml.Serialization.XmlEnumAttribute("3029")] Item3029, [System.Xml.Serialization.XmlEnumAttribute("3030")] Item3030, [System.Xml.Serialization.XmlEnumAttribute("3031")] Item3031, [System.Xml.Serialization.XmlEnumAttribute("3032")] Item3032, [System.Xml.Serialization.XmlEnumAttribute("3033")] Item3033,
        [System.Xml.Serialization.XmlEnumAttribute("3034")] Item3034, [System.Xml.Serialization.XmlEnumAttribute("3035")] Item3035, [System.Xml.Serialization.XmlEnumAttribute("3036")] Item3036, [System.Xml.Serialization.XmlEnumAttribute("3037")] Item3037, [System.Xml.Serialization.XmlEnumAttribute("3038")] Item3038, [System.Xml.Serialization.XmlEnumAttribute("3039")] Item3039,
        [System.Xml.Serialization.XmlEnumAttribute("3071")] Item3071, [System.Xml.Serialization.XmlEnumAttribute("3072")] Item3072, [System.Xml.Serialization.XmlEnumAttribute("3202")] Item3202, [System.Xml.Serialization.XmlEnumAttribute("3203")] Item3203, [System.Xml.Serialization.XmlEnumAttribute("3204")] Item3204, [System.Xml.Serialization.XmlEnumAttribute("3205")] Item3205,
        [System.Xml.Serialization.XmlEnumAttribute("3206")] Item3206, [System.Xml.Serialization.XmlEnumAttribute("3207")] Item3207, [System.Xml.Serialization.XmlEnumAttribute("3208")] Item3208, [System.Xml.Serialization.XmlEnumAttribute("3209")] Item3209, [System.Xml.Serialization.XmlEnumAttribute("3210")] Item3210, [System.Xml.Serialization.XmlEnumAttribute("3211")] Item3211,
        [System.Xml.Serialization.XmlEnumAttribute("3212")] Item3212, [System.Xml.Serialization.XmlEnumAttribute("3213")] Item3213, [System.Xml.Serialization.XmlEnumAttribute("3214")] Item3214, [System.Xml.Serialization.XmlEnumAttribute("3215")] Item3215, [System.Xml.Serialization.XmlEnumAttribute("3216")] Item3216, [System.Xml.Serialization.XmlEnumAttribute("3217")] Item3217,
        [System.Xml.Serialization.XmlEnumAttribute("3218")] Item3218, [System.Xml.Serialization.XmlEnumAttribute("3219")] Item3219, [System.Xml.Serialization.XmlEnumAttribute("3220")] Item3220, [System.Xml.Serialization.XmlEnumAttribute("3271")] Item3271,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKPodmiot1 {
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TPodmiotNiefizyczny))]
        public object Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola = "Podatnik";
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TPodmiotNiefizyczny {
        public string NIP;
        public string PelnaNazwa;
        public string Email;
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
