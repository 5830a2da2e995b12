using System;
using System.Linq;
using System.Xml.Linq;
using BrisaTia.DATA;
using BrisaTia.DATA.Tools;
using Xunit;

public class BrisaTiaDATA021Tests
{
    [Fact]
    public void BrisaTiaDATA021_KhInfo_ParsesBranchesAndReturnsBlock()
    {
        var kh = new ERPKhInfo().SerializeSingleWebserviceResult(SyroZaEntities014Tests.KhInfoReply);
        Assert.Equal(new[] { "F01", "F07" }, kh.KhFilie);
        Assert.Equal(new[] { "A1", "B2" }, kh.BZlist);
        Assert.Equal("Rano", kh.RouteList.Single().Description);
    }

    [Fact]
    public void BrisaTiaDATA021_OrderLines_RoundVatToTwoPlaces()
    {
        var line = new ERPPDokZa().SerializeWebserviceResult("<r><p><lp>1</lp><kod_p>OC 47/1</kod_p><cen_s>10.01</cen_s><vat>23</vat></p></r>").Single();
        Assert.Equal(2.30m, line.Vat);
        Assert.Equal(12.31m, line.CenSB);
    }

    [Fact]
    public void BrisaTiaDATA021_FleetHeadersAndItems_Parse()
    {
        var header = new ERPFleetHeader().SerializeWebserviceResult(
            "<f_lst><f><zlen>501</zlen><data_realizacji>2024-03-01T00:00:00</data_realizacji><data_zakn_plan>2024-03-05T00:00:00</data_zakn_plan>" +
            "<poj_typ>OC</poj_typ><typ_tecdoc>1</typ_tecdoc><STATUS_KOD>ROZ</STATUS_KOD><zalaczniki>T</zalaczniki><SPR>77</SPR></f></f_lst>").Single();
        Assert.Equal("C", header.PojWsk);
        Assert.True(header.IsFinishedDxFlag);
        Assert.True(header.HasAttachment);
        Assert.Equal(77, header.IdSprawy);
        var item = new ERPFleetItem().SerializeWebserviceResult(
            "<f_lst><f><zlep>9</zlep><lp>1</lp><vat>23</vat><akceptacja>T</akceptacja><wykorzystane>N</wykorzystane></f></f_lst>").Single();
        Assert.True(item.Akceptacja);
        Assert.False(item.Wykorzystane);
        Assert.Null(item.Ilosc);
    }

    [Fact]
    public void BrisaTiaDATA021_InputGenerator_BuildsOperationRequests()
    {
        var request = XElement.Parse(InputGenerator.GetRepairTimes("PL", 12345, "G1", 2, "OP-1", "T1"));
        Assert.Equal("repairtimes", (string)request.Element("operation"));
        Assert.Equal("T1", (string)request.Descendants("kod").Single());
        var payments = XElement.Parse(InputGenerator.GetPayments("123456", "PL", "U1", "PL", "NEW"));
        Assert.Equal("p24getpayments", (string)payments.Element("operation"));
        Assert.Equal("123456", (string)payments.Descendants("kh_kod").Single());
        Assert.True(Validate.IsValidEmail("serwis@kowalski.pl"));
        Assert.False(Validate.IsValidEmail("serwis.kowalski.pl"));
    }
}
