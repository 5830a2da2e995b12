using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrisaTia.Contracts.Services;
using BrisaTia.Model;
using BrisaTia.Model.CacheData;
using BrisaTia.Model.Fleet;
using SyroZa.Entities.ERP;
using SyroZa.Entities.PriceList;
using SyroZa.Entities.User;
using Xunit;

public class BrisaTiaModel023Tests
{
    [Fact]
    public void BrisaTiaModel023_Customer_FillsFromDirectoryUserAndFromKhInfo()
    {
        var customer = new Customer();
        customer.Fill(new AadUser { Username = "123456K01", DisplayName = "Jan", Roles = new[] { "R" }, KhFilie = new List<string> { "F01", "F02" } });
        Assert.Equal("123456", customer.KhKod);
        Assert.Equal("K01", customer.KhKsk);
        Assert.Equal("PL", customer.Kraj);
        Assert.False(customer.IsNavisionClient);
        Assert.Equal(new[] { "PLN", "EUR", "USD", "CZK", "GBP" }, customer.CurrencyList);
        Assert.Equal(new[] { "F01", "F02" }, customer.KhFilie.Select(f => f.FirKod));

        customer.Fill(new KhInfo().SerializeSingleWebserviceResult(SyroZaEntities014Tests.KhInfoReply));
        Assert.Equal("[123456] Serwis", customer.ShowName);
        Assert.Equal(new[] { "A1", "B2" }, customer.BZstatusList);
        Assert.Equal("Warszawa", customer.KhFilie.First().FirNaz);
        Assert.Same(customer.KhFilie, customer.KhFilieFromSAFO);

        customer.Fill(new KhInfo { KhKod = "DE0001", FirKod = "F09", FirKodNazS = "Berlin" });
        Assert.True(customer.IsNavisionClient);
        Assert.Equal("F09", customer.KhFilie.Single().FirKod); // no branches: one from FirKod
    }

    [Fact]
    public void BrisaTiaModel023_TyreEditor_ValidOnlyWhenAllFieldsValidAndFilled()
    {
        var tyre = new Opona { Srednica = "16", Szerokosc = "205", Wysokosc = "55", MarkaNazwa = "D", Bieznik = "P", IndeksNosnosci = "91", IndeksPredkosci = "V" };
        Assert.True(tyre.IsFilledWithData());
        Assert.False(tyre.CanCopyTire);
        tyre.IsBieznikValid = tyre.IsIndeksNosnosciValid = tyre.IsIndeksPredkosciValid = tyre.IsMarkaNazwaValid = tyre.IsSrednicaValid
            = tyre.IsSzerokoscValid = tyre.IsWysokoscValid = tyre.IsWysokoscBieznikaValid = tyre.IsZastosowanieOponyValid = true;
        Assert.False(tyre.IsWholeTireValid); // no tread depth yet
        tyre.ZastosowanieOponyString = "Lato";
        tyre.WysokoscBieznika = "7";
        tyre.IsBieznikValid = true;
        Assert.True(tyre.CanCopyTire);
        Assert.True(tyre.IsWholeTireValid);
        Assert.False(new Opona().IsFilledWithData());
    }

    private sealed class CountingPriceListService : IPriceListService
    {
        public int Calls;
        public string FailLang;
        public Task<List<TreePriceListGru>> GetTreePriceListGru(string lang, string country)
        {
            Calls++;
            if (lang == FailLang)
                return Task.FromException<List<TreePriceListGru>>(new System.Net.WebException("offline"));
            return Task.FromResult(new List<TreePriceListGru> { new TreePriceListGru { Gru = "1" }, new TreePriceListGru { Gru = "2" } });
        }
    }

    [Fact]
    public void BrisaTiaModel023_PriceListCache_LoadsOncePerLanguageAndCountry()
    {
        var service = new CountingPriceListService();
        var customer = new Customer();
        customer.Fill(new AadUser { Username = "123456", Roles = new string[0], KhFilie = new List<string>() });
        var cache = new AllTreePriceListGru(service, customer);
        bool loaded = false;
        cache.AllTreePriceListLoaded += (s, e) => loaded = true;

        Assert.Equal(2, cache.GetAllTreePriceListGru("PL").Result.Count);
        var picked = cache.GetTreePriceListGruForListGru(new List<TreePriceListGru> { new TreePriceListGru { Gru = "2" }, new TreePriceListGru { Gru = "9" } }, "PL").Result;
        Assert.Equal(new[] { "2" }, picked.Select(g => g.Gru));
        Assert.True(loaded);
        Assert.Equal(1, service.Calls);
        cache.GetAllTreePriceListGru("EN").Wait();
        Assert.Equal(2, service.Calls);
    }

    [Fact]
    public void BrisaTiaModel023_PriceListCache_AFailedLoadKeepsNoListForThatLanguage()
    {
        var service = new CountingPriceListService { FailLang = "EN" };
        var customer = new Customer();
        customer.Fill(new AadUser { Username = "123456", Roles = new string[0], KhFilie = new List<string>() });
        var cache = new AllTreePriceListGru(service, customer);

        Assert.Null(cache.GetTreePriceListGruForListGru(new List<TreePriceListGru> { new TreePriceListGru { Gru = "1" } }, "EN").Result);
        cache.GetAllTreePriceListGru("PL").Wait();
        Assert.Null(cache.GetAllTreePriceListGru("EN").Result);
        // The next call for that language asks the service again instead of taking the PL list.
        service.FailLang = null;
        cache.GetAllTreePriceListGru("EN").Wait();
        Assert.Equal(4, service.Calls);
    }
}
