using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TeldaNix.Wydruki;
using TeldaNix.Wydruki.Model;
using TeldaNix.Wydruki.Model.Rachunki;
using TeldaNix.Wydruki.Model.Zlecenia;
using TeldaNix.Wydruki.Zlecenia;
using Xunit;

public class Wydruki027Tests
{
    static DataSet Invoice(string currency = "PLN", bool advance = false)
    {
        var data = new DataSet();
        var dok = data.Tables.Add("DOKUMENT");
        foreach (var c in new[] { "NUMER", "OPIS", "WALKOD", "WART" }) dok.Columns.Add(c, typeof(object));
        dok.Rows.Add("FV/1/2024", "", currency, 4.3m);
        var pow = data.Tables.Add("DOKUMENTPOWIAZANY");
        pow.Columns.Add("UWAGI");
        pow.Rows.Add("Uwagi do faktury");
        var poz = data.Tables.Add("POZYCJE");
        foreach (var c in new[] { "Lp", "Nazwa", "Pkwiu", "Ilosc", "JMIKOD", "CENASN", "Rabat", "WARTSN", "VatKod", "WARTVAT", "WARTSB", "GRUPA" }) poz.Columns.Add(c, typeof(object));
        poz.Rows.Add(1, "Olej", "19.20", 2m, "l", 50m, 0m, 100m, "23%", 23m, 123m, "brak");
        var vat = data.Tables.Add("VAT");
        foreach (var c in new[] { "STAWKASLOWNIE", "WARTN", "VAT", "WARTB" }) vat.Columns.Add(c, typeof(object));
        vat.Rows.Add("23%", 100m, 23m, 123m);
        if (advance)
        {
            var zamp = data.Tables.Add("ZAMP");
            zamp.Columns.Add("NAZWA");
            zamp.Columns.Add("WARTSB", typeof(decimal));
            zamp.Rows.Add("Naprawa silnika", 2000m);
        }
        return data;
    }

    static Faktura2015 Faktura(DataSet data)
    {
        var report = new Faktura2015 { DataSource = data, DataSourceObject = new Faktura2015Model { Zaliczki = new List<Zaliczki>() } };
        report.Parameters["sumaRabatow"].Value = "0";
        return report;
    }

    [Fact]
    public void Invoice_prints_items_vat_rows_notes_and_the_payment_qr()
    {
        var report = Faktura(Invoice());
        report.QrCodePlatnosc = new QRCodePlatnosc { NipOdbiorcy = "525-000-11-22", NrRachunkuOdbiory = "12 1050 0000", KwotaPrzelewu = 123m, NazwaOdbiorcy = "Serwis", TytulPrzelewu = "FV/1/2024" };
        report.Parameters["nabywca"].Value = "Jan Nowak";
        report.CreateDocument();
        var text = string.Join("\n", report.Document);
        Assert.Contains("1 | Olej | 19.20 | 2 | l | 50.00 | 0 | 100.00 | 23% | 23.00 | 123.00", text);
        Assert.Contains("  23% | 100.00 | 23.00 | 123.00", text);
        Assert.Contains("[QRCode] 5250001122|PL|1210500000|012300|Serwis|FV/1/2024|||PLN", text);
        Assert.Contains("Jan Nowak", text);
        Assert.Contains("Uwagi do faktury", text);
        Assert.DoesNotContain("Kurs waluty", text);
        Assert.DoesNotContain("Udzielono rabatu", text);
    }

    [Fact]
    public void Invoice_in_a_foreign_currency_with_an_advance_order_and_discount()
    {
        var data = Invoice("EUR", advance: true);
        var report = Faktura(data);
        report.Parameters["sumaRabatow"].Value = "0.02";
        report.CreateDocument();
        var text = string.Join("\n", report.Document);
        Assert.Contains("Kurs waluty: 4.3", (string)data.Tables["DOKUMENTPOWIAZANY"].Rows[0]["UWAGI"]);
        Assert.True(data.Tables.Contains("POZNAZW"));
        Assert.Contains("  Naprawa silnika | 2,000.00", text.Replace("2 000,00", "2,000.00"));
        Assert.Contains("1 | Olej | 100.00 | 23% | 23.00 | 123.00", text);
        Assert.Contains("Udzielono rabatu", text);
        Assert.DoesNotContain("[QRCode]", text);

        // Without related-document rows the rate has nowhere to go, and the invoice still prints.
        var bezPowiazan = Invoice("EUR");
        bezPowiazan.Tables["DOKUMENTPOWIAZANY"].Rows.Clear();
        var drugi = Faktura(bezPowiazan);
        drugi.CreateDocument();
        Assert.Contains("1 | Olej | 19.20 | 2 | l | 50.00 | 0 | 100.00 | 23% | 23.00 | 123.00", string.Join("\n", drugi.Document));
    }

    [Fact]
    public void Margin_invoice_layout_follows_its_switch()
    {
        var report = Faktura(Invoice());
        report.FakturaMarza = false;
        Assert.False(report.FakturaMarza);
        report.FakturaMarza = true;
        Assert.True(report.FakturaMarza);
        report.CreateDocument();
        Assert.Contains("1 | Olej | 2 | l | 123.00", report.Document);
        report.FakturaMarza = false;
        report.CreateDocument();
        Assert.DoesNotContain("1 | Olej | 2 | l | 123.00", report.Document);
    }

    [Fact]
    public void Invoice_columns_are_added_and_removed_in_pairs_and_advances_line_up()
    {
        var report = Faktura(Invoice());
        report.PokazujRabat = false;
        report.PokazujGtu = true;
        Assert.False(report.PokazujRabat);
        Assert.True(report.PokazujGtu);
        report.DataSourceObject.Zaliczki.Add(new Zaliczki { Numer = "FZ/1", WartoscNetto = 10m, VatProc = 23m, WartoscVat = 2.3m, WartoscBrutto = 12.3m });
        var data = (DataSet)report.DataSource;
        data.Tables.Add("zaliczki").Rows.Add();
        report.CreateDocument();
        Assert.Contains("Lp | Nazwa | PKWiU | Ilość | Jm | Cena netto | Wartość netto | VAT | Kwota VAT | Wartość brutto | GTU", report.Document);
        Assert.Contains("  FZ/1 | 10.00 | 23% | 2.30 | 12.30", report.Document);
    }

    [Fact]
    public void Helper_shows_the_payment_qr_and_feeds_the_vat_subreport_of_any_invoice()
    {
        var report = Faktura(Invoice());
        var helper = new Faktura2015Helper(report);
        helper.QrCodePlatnosc = new QRCodePlatnosc { NipOdbiorcy = "1", NrRachunkuOdbiory = "2", KwotaPrzelewu = 0.5m, NazwaOdbiorcy = "A", TytulPrzelewu = "B" };
        report.CreateDocument();
        Assert.Contains("[QRCode] 1|PL|2|000050|A|B|||PLN", report.Document);
        helper.QrCodePlatnosc = null;
        report.CreateDocument();
        Assert.DoesNotContain(report.Document, l => l.StartsWith("[QRCode]"));
        Assert.Contains("  23% | 100.00 | 23.00 | 123.00", report.Document);
    }

    static KartaZleceniaModel Zlecenie() => new KartaZleceniaModel
    {
        Id = 88, Numer = "ZL/88", Zleceniobiorca = new Firma { Nazwa = "Serwis" }, Zleceniodawca = new Kontrahent { Nazwa = "Jan" },
        Wartosci = new Wartosci { Netto = 90m, Brutto = 110.7m, NettoBezRabatu = 100m, BruttoBezRabatu = 123m, WalKod = "PLN" },
        Pozycje = new List<PozycjaZlecenia> { new PozycjaZlecenia { Lp = 1, Nazwa = "Filtr", Ilosc = 1m, Jm = "szt", CenaNetto = 90m, CenaBrutto = 110.7m, WartoscNetto = 90m, WartoscBrutto = 110.7m } },
        ListaKontrolna = new List<ListaKontrolnaPozycja>(),
    };

    [Fact]
    public void Order_card_prints_the_barcode_items_and_values()
    {
        var model = Zlecenie();
        var card = new KartaZleceniaPozycje { KtoreKolumny = KartaZleceniaPozycje.Kolumny.Netto, PokazujWartoscZleceniaPrzedRabatem = true, DataBinding = model };
        card.CreateDocument();
        Assert.Contains("[Code128] $Z88", card.Document);
        Assert.Contains("Lp | Nazwa | Ilość | Jm | Rabat % | Cena\r\nNetto | Wartość\r\nNetto".Replace("\r\n", " "), card.Document);
        Assert.Contains(card.Document, l => l.StartsWith("1 | Filtr | 1 | szt") && l.EndsWith("| 90.00 | 90.00"));
        Assert.Contains("Wartość netto: 90.00 PLN (bez rabatu 100.00)", card.Document);
        Assert.DoesNotContain("LISTA KONTROLNA", card.Document);
    }

    [Fact]
    public void Order_card_hides_the_pre_discount_values_unless_asked()
    {
        var model = Zlecenie();
        model.ListaKontrolna.Add(new ListaKontrolnaPozycja("Hamulce", "OK"));
        var card = new KartaZleceniaPozycje { DataBinding = model };
        Assert.Equal(90m, model.Wartosci.NettoBezRabatu);
        Assert.Equal("", model.Wartosci.BruttoBezRabatuTekst);
        card.CreateDocument();
        Assert.Contains("  Hamulce | OK", card.Document);
    }

    [Theory]
    [InlineData(12.5, "001250")]
    [InlineData(1234.56, "123456")]
    [InlineData(98765.43, "9876543")]
    public void Qr_amount_is_written_in_grosze_with_six_digits_at_least(double kwota, string expected)
    {
        var qr = new QRCodePlatnosc { NipOdbiorcy = "", NrRachunkuOdbiory = "", KwotaPrzelewu = (decimal)kwota };
        Assert.Equal(expected, qr.ToString().Split('|')[3]);
    }

    [Fact]
    public void Qr_keeps_only_letters_and_digits_of_the_tax_and_account_numbers()
    {
        var qr = new QRCodePlatnosc { NipOdbiorcy = "PL 525-000_11^22", NrRachunkuOdbiory = "[12] 1050\\0000`", KwotaPrzelewu = 1m };
        var fields = qr.ToString().Split('|');
        Assert.Equal("PL5250001122", fields[0]);
        Assert.Equal("1210500000", fields[2]);
        Assert.Throws<ArgumentNullException>(() => new QRCodePlatnosc().ToString());
    }
}

public class Wydruki027ModelTests : IClassFixture<SqlServerFixture>
{
    readonly SqlServerFixture db;
    public Wydruki027ModelTests(SqlServerFixture db) { this.db = db; }

    [Fact]
    public void Models_read_with_dapper_fall_back_to_their_column_values()
    {
        using (var connection = new SqlConnection(db.ConnectionString))
        {
            var firma = connection.QueryFirst<Firma>("SELECT 'Auto' AS NAZWA2, 'Serwis' AS NAZWA3, 'Skrót' AS NAZWA1, '00-950' AS KODPOCZT, '22 1' AS TELEFON1, ' ' AS MIASTOSPRZ, 'Radom' AS MIASTO, 'a@b.pl' AS MAIL");
            Assert.Equal("Auto" + Environment.NewLine + "Serwis", firma.Nazwa);
            Assert.Equal("Skrót", firma.Dodatkowe);
            Assert.Equal("Radom", firma.MiastoSprzedazy);
            Assert.Equal("Tel.: 22 1 ", firma.TelefonTekst);
            Assert.Equal("E-mail: a@b.pl", firma.EmailTekst);
            Assert.Null(firma.Email);
            firma.Nazwa = "Inna";
            Assert.StartsWith("Inna" + Environment.NewLine + "00-950 Radom", firma.Naglowek);

            var kontrahent = connection.QueryFirst<Kontrahent>("SELECT 'Jan' AS KTHNAZWA, 'Polna 1' AS KTHADRES, 'Łódź' AS KTHMIASTO, '90-001' AS KTHKODPOCZT");
            Assert.Equal("Jan" + Environment.NewLine + "Polna 1" + Environment.NewLine + "90-001 Łódź", kontrahent.Naglowek);

            var pozycja = connection.QueryFirst<Pozycja>("SELECT 'szt' AS JMIKOD, 100.00 AS WARTSN, 123.00 AS WARTSB, 23.00 AS VATPROC, NULL AS WARTVAT");
            Assert.Equal(23m, pozycja.WartoscVat);
            Assert.Equal("23%", pozycja.VatKod);
            Assert.Equal("szt", pozycja.Jm);
            pozycja.WartoscVat = 5m;
            Assert.Equal(5m, pozycja.WartoscVat);

            var vat = connection.QueryFirst<Vat>("SELECT 'dwadzieścia trzy' AS STAWKASLOWNIE, 100.00 AS WARTN, 123.00 AS WARTB, 23.00 AS VAT");
            Assert.Equal("dwadzieścia trzy", vat.VatNazwa);
            Assert.Equal(23m, vat.WartoscVat);

            connection.Open();
            connection.Execute("CREATE TABLE #koszt (NUMER varchar(20), DATAZAM datetime, STATUS char(1), WARTZN_SUM numeric(12,2), WARTZB_SUM numeric(12,2), WARTSN_SUM numeric(12,2), WARTSB_SUM numeric(12,2), MARZAN_SUM numeric(12,2), MARZAB_SUM numeric(12,2), MARZAP_SUM numeric(12,2))");
            connection.Execute("INSERT INTO #koszt VALUES ('ZL/1', @data, 'Z', @zn, @zb, @sn, @sb, @mn, @mb, @mp)",
                new { data = new DateTime(2024, 5, 1), zn = 10m, zb = 12.3m, sn = 20m, sb = 24.6m, mn = 10m, mb = 12.3m, mp = 50m });
            var row = connection.QueryFirst("SELECT * FROM #koszt");
            var koszt = new KosztPozycja(row);
            Assert.Equal("ZL/1", koszt.Numer);
            Assert.Equal(24.60m, koszt.SprzdazBrutto);
            Assert.Equal(50m, koszt.MarzaProc);
            Assert.Equal(new DateTime(2024, 5, 1), koszt.Data);
        }
    }
}
