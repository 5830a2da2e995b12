using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using plugin_ksiegowosc;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.JPK;
using plugin_ksiegowosc.Logic.JPK.Repository;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The JPK exports as the host runs them: the plug-in's dialog is filled and OK pressed, and the
    /// file written to the JPK folder is read against the sample bills.
    /// </summary>
    public class PluginJpk032Tests : IClassFixture<PluginJpk032Baza>
    {
        private static readonly XNamespace V7M = "http://crd.gov.pl/wzor/2021/12/27/11148/";
        private readonly Plugin032Baza _baza;

        public PluginJpk032Tests(PluginJpk032Baza baza)
        {
            _baza = baza;
        }

        private static readonly XNamespace Fa = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/";
        private static readonly XNamespace Mag = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/";
        private static readonly EksportParametry Marzec = new EksportParametry { DataOd = new DateTime(2024, 3, 1), DataDo = new DateTime(2024, 3, 31) };

        /// <summary>Runs the plug-in for March 2024 with the given ticks, writing into a fresh folder; gives the files.</summary>
        private Dictionary<string, XElement> Eksportuj(string opcja)
        {
            var folder = _baza.Plik(opcja + Guid.NewGuid().ToString("N"));
            var komunikaty = Plugin032Host.Uruchom(new JpkPlugin(), _baza.ConnectionString, frm =>
            {
                frm.DataOd = Marzec.DataOd;
                frm.DataDo = Marzec.DataDo;
                foreach (var c in frm.pnlInne.Controls.OfType<CheckBox>()) c.Checked = (string)c.Tag == opcja;
                frm.Controls["pnlMain"].Controls["boxFolder"].Controls["txtPath"].Text = folder;
            });
            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            var dzis = DateTime.Now.ToString("yyyy.MM.dd");
            return Directory.GetFiles(folder).ToDictionary(f => Path.GetFileName(f).Replace(dzis, "D"), f => XDocument.Load(f).Root);
        }

        [Fact]
        public void Vat_writes_the_month_register_and_declaration()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "JPK");
            var przed = DateTime.Now.AddSeconds(-1);
            var komunikaty = Plugin032Host.Uruchom(new JpkPlugin(), _baza.ConnectionString, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", "");

            // No schema error list before the final message: the file passed the validation against JPK_V7M.xsd.
            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            var plik = new DirectoryInfo(folder).GetFiles("JPK_VAT_2024.03_*.xml").Single(f => f.LastWriteTime >= przed);
            Assert.Empty(XmlValidator.Validate(plik.FullName, "JPK_V7M.xsd"));
            var jpk = XDocument.Load(plik.FullName).Root;
            Assert.Equal("1471", (string)jpk.Element(V7M + "Naglowek").Element(V7M + "KodUrzedu"));
            var ewidencja = jpk.Element(V7M + "Ewidencja");
            var sprzedaz = ewidencja.Elements(V7M + "SprzedazWiersz").ToList();
            Assert.NotEmpty(sprzedaz);
            Assert.Equal(sprzedaz.Count.ToString(), (string)ewidencja.Element(V7M + "SprzedazCtrl").Element(V7M + "LiczbaWierszySprzedazy"));
            // The tax to pay is the output tax less the input tax.
            var poz = jpk.Element(V7M + "Deklaracja").Element(V7M + "PozycjeSzczegolowe");
            Assert.Equal("311:46:265", string.Join(":", new[] { "P_38", "P_48", "P_51" }.Select(p => (string)poz.Element(V7M + p))));
        }

        [Fact]
        public void Vat_with_a_supplier_without_NIP_shows_the_schema_errors()
        {
            using (var con = new SqlConnection(_baza.ConnectionString))
            using (var cmd = new SqlCommand("insert into RACN (KTH, MAG, WAL, PRC, RACNK, KH_KOD, TYP, RODZAJ, NR, NUMER, STATUS, STATUSROZLICZ, STATUSFISK, KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHUWAGI, WARTZN, WARTZB, WARTSN, WARTSB, DATARAC, DATAPLAT, KTHWYDRUK, RODZAJPLAT, UWAGIPLAT, NUMERRAC, KTHNIP, KTHKRAJ, KTHDOKUMENT, KTHSZABLON, KTHNIPO, KTHNAZWAO, KTHADRESO, KTHKODPOCZTO, KTHMIASTOO, WARTSN_WAL, WARTSB_WAL) values (2, 1, 1, 1, null, 'K2', '-', 'FZ', 2, 'FZ/2/2024', '3', '0', '0', 'Jan Wiśniewski', 'Leśna 3', 'Łódź', '90-003', '', 100, 123, 0, 0, @data, @data, 'N', '1', '', 'R 5/2024', @nip, 'Polska', '', 0, '', '', '', '', '', 0, 0); insert into RACW (RACN, VAT, WAL, VATPROC, STATUS, WARTZN, WARTZB, WARTSN, WARTSB, WARTSN_WAL, WARTSB_WAL) select max(RACN), 1, 1, 23, '3', 100, 123, 0, 0, 0, 0 from RACN", con))
            {
                cmd.Parameters.AddWithValue("@data", new DateTime(2024, 5, 6));
                cmd.Parameters.AddWithValue("@nip", "");
                con.Open();
                cmd.ExecuteNonQuery();
            }
            var przed = DateTime.Now.AddSeconds(-1);
            var komunikaty = Plugin032Host.Uruchom(new JpkPlugin(), _baza.ConnectionString, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "", "");

            // The error list is shown, the file stays written and the export still ends.
            Assert.Equal(new[] { "Błędy w pliku JPK", "Eksport gotowy." }, komunikaty);
            var plik = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "JPK")).GetFiles("JPK_VAT_2024.05_*.xml").Single(f => f.LastWriteTime >= przed);
            var blad = Assert.Single(XmlValidator.Validate(plik.FullName, "JPK_V7M.xsd"));
            Assert.Contains("NrDostawcy", blad.Message);
            Assert.True(blad.LineNo > 0);
        }

        [Fact]
        public void Fa_writes_a_file_per_store_and_currency_with_bills_lines_orders_and_control_sums()
        {
            var pliki = Eksportuj("rac");

            Assert.Equal(new[] { "jpk_fa_D_M01.xml", "jpk_fa_D_M01_EUR.xml" }, pliki.Keys.OrderBy(k => k));
            var pln = pliki["jpk_fa_D_M01.xml"];
            Assert.Equal("1471", (string)pln.Element(Fa + "Naglowek").Element(Fa + "KodUrzedu"));
            // Purchases and receipts are passed over, and FV/2/2024 is not approved.
            Assert.Equal(new[] { "FV/1/2024", "KFV/1/2024", "FVZ/1/2024", "FV/5/2024", "FV/6/2024" }, pln.Elements(Fa + "Faktura").Select(f => (string)f.Element(Fa + "P_2A")));
            Assert.Equal("5:1737.10", Ctrl(pln, "FakturaCtrl"));
            Assert.Equal(1737.10m, pln.Elements(Fa + "Faktura").Sum(f => (decimal)f.Element(Fa + "P_15")));
            Assert.Equal("8:1440.00", Ctrl(pln, "FakturaWierszCtrl"));
            Assert.Equal(1440.00m, pln.Elements(Fa + "FakturaWiersz").Sum(w => (decimal)w.Element(Fa + "P_11")));
            // The advance bill's order of two lines is written once, with both lines.
            var zamowienie = pln.Elements(Fa + "Zamowienie").Single();
            Assert.Equal("FVZ/1/2024:1662.00", $"{zamowienie.Element(Fa + "P_2AZ").Value}:{zamowienie.Element(Fa + "WartoscZamowienia").Value}");
            Assert.Equal(new[] { "Olej 5W30", "Wymiana oleju" }, zamowienie.Elements(Fa + "ZamowienieWiersz").Select(w => (string)w.Element(Fa + "P_7Z")));
            Assert.Equal("1:1662.00", Ctrl(pln, "ZamowienieCtrl"));
            var eur = pliki["jpk_fa_D_M01_EUR.xml"];
            Assert.Equal("EUR:FV/4/2024", $"{eur.Element(Fa + "Faktura").Element(Fa + "KodWaluty").Value}:{eur.Element(Fa + "Faktura").Element(Fa + "P_2A").Value}");
            Assert.Equal("1:100.00", Ctrl(eur, "FakturaCtrl"));
        }

        [Fact]
        public void Mag_writes_a_file_per_store_with_each_document_kind_in_its_section_and_control_sums()
        {
            var pliki = Eksportuj("dok");

            Assert.Equal(new[] { "jpk_mag_D_M01.xml", "jpk_mag_D_M02.xml" }, pliki.Keys.OrderBy(k => k));
            var m01 = pliki["jpk_mag_D_M01.xml"];
            Assert.Equal("M01", (string)m01.Element(Mag + "Magazyn"));
            // Corrections count against their kind: WZ 90 - WZK 30, PZ 60 - PZK 30.
            Assert.Equal("PZ/1/2024,PZK/1/2024|2:30.00", Sekcja(m01, "PZ"));
            Assert.Equal("WZ/1/2024,WZK/1/2024|2:60.00", Sekcja(m01, "WZ"));
            Assert.Equal("RW/1/2024|1:30.00", Sekcja(m01, "RW"));
            Assert.Equal("MM-/1/2024|1:60.00", Sekcja(m01, "MM"));
            var m02 = pliki["jpk_mag_D_M02.xml"];
            Assert.Equal("MM+/1/2024|1:60.00", Sekcja(m02, "MM"));
            Assert.Equal("|0:0", Sekcja(m02, "WZ"));
        }

        [Fact]
        public void FaMaper_puts_each_rate_in_its_fields_a_foreign_buyer_in_p13_5_and_reads_the_bills_attributes()
        {
            var faktury = Maper().DajFaktury().ToDictionary(f => f.P_2A);

            var fv5 = faktury["FV/5/2024"];
            Assert.Equal("180.00/41.40 20.00/1.00 100.00", $"{fv5.P_13_1}/{fv5.P_14_1} {fv5.P_13_3}/{fv5.P_14_3} {fv5.P_13_7}");
            Assert.False(fv5.P_13_2Specified || fv5.P_13_5Specified || fv5.P_13_6Specified);
            Assert.True(fv5.P_16); // jpk.metoda_kasowa set on this bill only
            Assert.False(faktury["FV/1/2024"].P_16);
            Assert.True(faktury["FV/6/2024"].P_18A); // GTU MPP from the bill's attribute
            var fv4 = faktury["FV/4/2024"];
            Assert.Equal("DE 123456789 EUR", $"{fv4.P_5A} {fv4.P_5B} {fv4.KodWaluty}");
            Assert.True(fv4.P_13_5Specified && fv4.P_13_6Specified && !fv4.P_14_1WSpecified);
            Assert.Equal("430.00 430.00 100.00", $"{fv4.P_13_5} {fv4.P_13_6} {fv4.P_15}");
            var wiersze = Maper().DajWiersze().ToList();
            Assert.Equal(new[] { "23:20.00", "5:", "zw:" }, wiersze.Where(w => w.P_2B == "FV/5/2024").Select(w => $"{w.P_12}:{(w.P_10Specified ? w.P_10.ToString() : "")}")
                .Select(t => t.Replace("Item", "")));
        }

        [Fact]
        public void FaMaper_takes_a_buyer_without_country_as_domestic_outside_p13_5()
        {
            using (var con = new SqlConnection(_baza.ConnectionString))
            {
                con.Open();
                new SqlCommand("update KTH set PANSTWO = '' where KH_KOD = 'K1'", con).ExecuteNonQuery();
                try
                {
                    var fv1 = Maper().DajFaktury().Single(f => f.P_2A == "FV/1/2024");
                    Assert.Equal(JPKFa.TKodyKrajowUE.PL, fv1.P_5A);
                    Assert.False(fv1.P_13_5Specified);
                }
                finally
                {
                    new SqlCommand("update KTH set PANSTWO = 'PL' where KH_KOD = 'K1'", con).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void FaMaper_marks_corrections_with_the_corrected_bill_and_final_bills_with_their_advances()
        {
            var faktury = Maper().DajFaktury().ToDictionary(f => f.P_2A);

            var kfv = faktury["KFV/1/2024"];
            Assert.Equal("KOREKTA FV/1/2024 03-2024 Rabat", $"{kfv.RodzajFaktury} {kfv.NrFaKorygowanej} {kfv.OkresFaKorygowanej} {kfv.PrzyczynaKorekty}");
            Assert.True(kfv.P_13_1Specified && kfv.P_14_1Specified);
            Assert.Equal("-10.00/-2.30/-12.30", $"{kfv.P_13_1}/{kfv.P_14_1}/{kfv.P_15}");
            // The correction's line comes from KOREKTY_WSZYSTKIE_POZYCJE.
            Assert.Equal(new[] { -10.00m }, Maper().DajWiersze().Where(w => w.P_2B == "KFV/1/2024").Select(w => w.P_11));
            var fv6 = faktury["FV/6/2024"];
            Assert.Equal("ROZLICZENIEZALICZEK FVZ/1/2024 984.00", $"{fv6.RodzajFaktury} {fv6.NrFaZaliczkowej} {fv6.P_15}");
            Assert.Equal(JPKFa.JPKFakturaRodzajFaktury.VAT, faktury["FV/1/2024"].RodzajFaktury);
            Assert.Equal("2024-03-04", faktury["FV/1/2024"].P_6Specified ? faktury["FV/1/2024"].P_6.ToString("yyyy-MM-dd") : ""); // date of its WZ
        }

        [Fact]
        public void MagMaper_negates_quantities_and_values_of_corrections_and_keeps_transfers_as_stored()
        {
            var repo = new Repo(_baza.ConnectionString);
            var dokumenty = repo.DajDokumenty(Marzec.DataOd, Marzec.DataDo, 0);
            var maper = new MagMaper(repo);

            var wz = dokumenty.Where(d => d.RODZAJ.StartsWith("WZ")).ToList();
            Assert.Equal(new[] { "WZ/1/2024:90.00", "WZK/1/2024:-30.00" }, maper.DajWzWartosc(wz).Select(w => $"{w.NumerWZ}:{w.WartoscWZ}"));
            Assert.Equal(new[] { 3m, -1m }, maper.DajWzWiersz(wz).Select(w => w.IloscWydanaWZ));
            Assert.Equal(new[] { 2m, -1m }, maper.DajPzWiersz(dokumenty.Where(d => d.RODZAJ.StartsWith("PZ")).ToList()).Select(w => w.IloscPrzyjetaPZ));
            var mm = dokumenty.Where(d => d.RODZAJ.StartsWith("MM")).ToList();
            Assert.Equal(new[] { "MM-/1/2024:60.00:", "MM+/1/2024:60.00:M02" }, maper.DajMmWartosc(mm).Select(w => $"{w.NumerMM}:{w.WartoscMM}:{w.SkadMM}"));
            Assert.Equal(new[] { 2m, 2m }, maper.DajMmWiersz(mm).Select(w => w.IloscWydanaMM));
        }

        [Fact]
        public void Bills_by_date_of_sale_reset_DATAREAL_of_bills_with_a_warehouse_document_only_inside_the_read()
        {
            using (var con = new SqlConnection(_baza.ConnectionString))
            {
                con.Open();
                var maj = new DateTime(2024, 5, 10);
                var ustaw = new SqlCommand("update RACN set DATAREAL = @data where NUMER = 'FV/1/2024'", con);
                ustaw.Parameters.AddWithValue("@data", maj);
                ustaw.ExecuteNonQuery();
                try
                {
                    // FV/1 has its WZ: the read resets its DATAREAL, so it counts in March by DATARAC ...
                    Assert.Contains("FV/1/2024", new Repo(_baza.ConnectionString).DajRachunki(Marzec.DataOd, Marzec.DataDo, 0, true).Select(r => r.NUMER));
                    // ... and the reset is rolled back.
                    Assert.Equal(maj, new SqlCommand("select DATAREAL from RACN where NUMER = 'FV/1/2024'", con).ExecuteScalar());
                }
                finally
                {
                    new SqlCommand("update RACN set DATAREAL = null where NUMER = 'FV/1/2024'", con).ExecuteNonQuery();
                }
            }
        }

        private FaMaper Maper() => new FaMaper(Marzec, new Repo(_baza.ConnectionString), new RepoJpk(_baza.ConnectionString), new RepoZam(_baza.ConnectionString));

        private static string Ctrl(XElement jpk, string nazwa)
        {
            var ctrl = jpk.Descendants().First(e => e.Name.LocalName == nazwa).Elements().ToList();
            return $"{ctrl[0].Value}:{ctrl[1].Value}";
        }

        /// <summary>A JPK_MAG section: its document numbers, then its control count and sum.</summary>
        private static string Sekcja(XElement jpk, string rodzaj)
        {
            var sekcja = jpk.Element(Mag + rodzaj);
            return string.Join(",", sekcja.Elements(Mag + rodzaj + "Wartosc").Select(w => w.Element(Mag + "Numer" + rodzaj).Value)) + "|" + Ctrl(sekcja, rodzaj + "Ctrl");
        }
    }

    /// <summary>
    /// The sample bills, the documents and lines of the other exports, then the JPK data (company,
    /// March bills of tests/data/032_pluginksiegowoscJpk.sql, warehouse documents).
    /// </summary>
    public sealed class PluginJpk032Baza : Plugin032Baza
    {
        public PluginJpk032Baza() : base("032_pluginksiegowoscExports.sql", "032_pluginksiegowoscJpk.sql")
        {
        }
    }
}
