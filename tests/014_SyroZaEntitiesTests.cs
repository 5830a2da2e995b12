using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using SyroZa.Entities.ERP;
using SyroZa.Entities.Estimate;
using SyroZa.Entities.ICPremia;
using SyroZa.Entities.Orders;
using SyroZa.Entities.Payments;
using SyroZa.Entities.Query;
using SyroZa.Entities.RepairTimes;
using Xunit;

public class SyroZaEntities014Tests
{
    internal const string KhInfoReply =
        "<DocumentElement><khinfo><kh_kod>123456</kh_kod><fir_kod>F01</fir_kod><fir_kod_naz_s>Warszawa</fir_kod_naz_s><naz>Serwis</naz>" +
        "<filie_kh>F01;;F07;</filie_kh><bezzwrot>A1,B2</bezzwrot><adr_int>biuro: serwis@kowalski.pl, tel. 22</adr_int>" +
        "<wal_kod>PLN</wal_kod><wal_kod_default>EUR</wal_kod_default>" +
        "<route_id><ic_route_id>R1</ic_route_id><departure>20240315</departure><description>Rano</description></route_id></khinfo></DocumentElement>";

    [Fact]
    public void SyroZaEntities014_KhInfo_ParsesBranchesEmailCurrenciesAndRoutes()
    {
        KhInfo kh = new KhInfo().SerializeSingleWebserviceResult(KhInfoReply);
        Assert.Equal("123456", kh.KhKod);
        Assert.Equal("123456", kh.KhPla); // no kh_pla: the code stands in
        Assert.Equal(new[] { "F01", "F07" }, kh.KhFilie);
        Assert.Equal(new[] { "A1", "B2" }, kh.BZlist);
        Assert.Equal("serwis@kowalski.pl", kh.AdrInt);
        Assert.Equal(new[] { "PLN", "EUR" }, kh.CurrencyList);
        Assert.Equal("EUR", kh.DefaultCurrency);
        Assert.Equal(new DateTime(2024, 3, 15), kh.RouteList.Single().Departure);
        Assert.Null(new KhInfo().SerializeSingleWebserviceResult("<DocumentElement/>"));
    }

    [Fact]
    public void SyroZaEntities014_SalesDocuments_ParseDatesAndLinesWithVatAndGross()
    {
        var doc = new ERPDokSp().SerializeWebserviceResult(
            "<r><n><id>D1</id><nr>FV/1</nr><dat_w>20240301</dat_w><dat_pl>2024-03-15</dat_pl><war_n>100</war_n><war_v>23</war_v>" +
            "<war_b>123</war_b><war_wal>123</war_wal><kor>N</kor></n></r>").Single();
        Assert.Equal(new DateTime(2024, 3, 1), doc.DatW);
        Assert.Equal(new DateTime(2024, 3, 15), doc.DatPl);
        Assert.Null(doc.DatDos);
        Assert.Equal("FV/1", doc.Numer); // no numer: nr stands in

        var lines = new ERPPDokSp().SerializePDokSpResult(
            "<r><p><eindeks>OC-47/1</eindeks><ecenaspr>40.00</ecenaspr><evat>23</evat><kre>111, 222</kre></p>" +
            "<p><eindeks>W1</eindeks><ecenaspr>0</ecenaspr><ecenazak>20.00</ecenazak></p></r>");
        Assert.Equal(9.20m, lines[0].Evat);
        Assert.Equal(49.20m, lines[0].Ecenabr);
        Assert.Equal("OC471", lines[0].SearchIndex);
        Assert.Equal(new[] { "111", "222" }, lines[0].Barcodes);
        Assert.Equal(20.00m, lines[1].Ecenaspr); // a zero sale price takes the purchase price
        Assert.Equal(0m, lines[1].Evat);           // no evat element: no VAT
    }

    [Fact]
    public void SyroZaEntities014_Orders_ParseHeaderAndLines()
    {
        var order = new DokZa().SerializeWebserviceResult(
            "<r><n><nr>ZAM/7</nr><kh_kod>1</kh_kod><kh_kod_2>2</kh_kod_2><dat_p>20240302</dat_p><war>100</war><war_b>123</war_b></n></r>").Single();
        Assert.Equal("1", order.Kh_kod_pla);
        Assert.Equal("2", order.Kh_kod_odb);
        Assert.Equal(23m, order.WarV);
        Assert.True(order.Potwierdzone);
        Assert.Equal(new DateTime(2024, 3, 2), order.DatP);
        var line = new PDokZa().SerializeWebserviceResult("<r><p><lp>1</lp><kod_p>OC 47/1</kod_p><date_time>2024-03-01T10:30:00</date_time></p></r>").Single();
        Assert.Equal("OC471", line.SearchIndex);
        Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 0), line.DateTime);
    }

    [Fact]
    public void SyroZaEntities014_PaymentAggregate_RoundTripsAndRejectsMissingRequiredElement()
    {
        var payment = new TransactionAggregate("123456", "PLN", "Serwis", "5250000000", "", "Warszawa", "Polna", "1", "", "00-001",
            "PL", "Polska", "", "", "a@b.pl", "FV/1", "Zaplata");
        payment.SetPersonName("Jan", "Kowalski");
        payment.AddItem(new TransactionItemEntity(new DocumentIdentity("FV/1", "FV", new DateTime(2024, 3, 1), SystemContext.SAFONR), 100m, "PLN"));
        payment.AddItem(new TransactionItemEntity(new DocumentIdentity("FV/2", "FV", new DateTime(2024, 3, 2), SystemContext.OEBSNR), 23.5m, "PLN"));
        string xml = payment.SerializeToXml();

        var back = new TransactionAggregate(xml);
        Assert.Equal("Kowalski", back.LastName);
        Assert.Equal(123.5m, back.TotalAmount);
        Assert.Equal(SystemContext.OEBSNR, back.List[1].Identity.SystemContext);
        Assert.Equal(new DateTime(2024, 3, 2), back.List[1].Identity.CreateDate);

        Assert.Throws<XmlException>(() => new TransactionAggregate(xml.Replace("<orgNIP>5250000000</orgNIP>", "")));
    }

    [Fact]
    public void SyroZaEntities014_RepairTime_ParsesAndBecomesEstimateActivity()
    {
        var fixedOperation = new ERPRepairTime("<repairtime><id>OP-1</id><level>2</level><nodetype>OPE_F</nodetype><hassubnodes>false</hassubnodes>" +
            "<hasinfos>true</hasinfos><time>1.5</time><name>Klocki</name></repairtime>");
        Assert.True(fixedOperation.HasChildren);
        Assert.Null(fixedOperation.NetPrice);
        Assert.False(fixedOperation.IsUserDefined);
        Assert.Equal(WycenaCzynnoscTyp.OperacjaDodatkowa, new WycenaCzynnosc(fixedOperation).Typ);
        Assert.Equal(1.5, new WycenaCzynnosc(fixedOperation).Ile);
        fixedOperation.NodeType = "RBH";
        Assert.Equal(WycenaCzynnoscTyp.CzynnoscSkladowa, new WycenaCzynnosc(fixedOperation).Typ);
    }

    [Fact]
    public void SyroZaEntities014_CartItemFromEstimateProduct_TakesGrossFromNetPriceAndVat()
    {
        var item = new SyroZa.Entities.Cart.UserCartItem(new WycenaP { Rodzaj = PozycjaWycenyRodzaj.Towar, CenaJednNetto = 40m, Vat = 23, Ile = 2 });
        Assert.Equal(49.2m, item.DB);
    }

    [Fact]
    public void SyroZaEntities014_BonusCashHistory_ReadsDotDecimalsUnderPolishCulture()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        try
        {
            var list = (ICPCCustomerCashList)new XmlSerializer(typeof(ICPCCustomerCashList)).Deserialize(new StringReader(
                "<ICPCCustomerCashList><ICPCCustomerCash><document_value>1234.5</document_value><premia_cash_value>12.35</premia_cash_value></ICPCCustomerCash></ICPCCustomerCashList>"));
            Assert.Equal(1234.5m, list.CashList[0].document_value);
            Assert.Equal(12.35m, list.CashList[0].premia_cash_value);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void SyroZaEntities014_SearchQuery_BuildsItemsPerSearchType()
    {
        var query = new ResultUniversalQueryBase();
        query.SetSearchByIndeks(new[] { "A", "B" });
        Assert.Equal(SearchType.ByIndeksIc, query.SearchType);
        Assert.Equal(new[] { "A", "B" }, query.QueryItems.Select(i => i.SearchString));
        query.SetSearchByTecDoc("OC47", "33");
        Assert.Equal(SearchType.ByTecDoc, query.SearchType);
        Assert.Equal("33", query.QueryItems.Single().TecDocManufacturerId);
        query.SetAutomaticSearch("filtr");
        Assert.Equal(SearchType.Automatic, query.SearchType);
        Assert.Null(query.QueryItems.Single().TecDocManufacturerId);
    }
}
