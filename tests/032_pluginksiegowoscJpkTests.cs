using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using plugin_ksiegowosc;
using plugin_ksiegowosc.Logic.JPK;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The JPK exports as the host runs them: the plug-in's dialog is filled and OK pressed, and the
    /// file written to the JPK folder is read against the sample bills.
    /// </summary>
    public class PluginJpk032Tests : IClassFixture<Plugin032Baza>
    {
        private static readonly XNamespace V7M = "http://crd.gov.pl/wzor/2021/12/27/11148/";
        private readonly Plugin032Baza _baza;

        public PluginJpk032Tests(Plugin032Baza baza)
        {
            _baza = baza;
            using (var con = new SqlConnection(baza.ConnectionString))
            using (var cmd = new SqlCommand("if not exists (select 1 from FIR) insert into FIR (NAZWA1, NAZWA2, NAZWA3, PANSTWO, MIASTO, KODPOCZT, ADRES, NIP, BANKNAZWA, BANKKONTO, REGON, PESEL, WALKOD, TELEFON1, TELEFON2, TELEFON3, FAX1, FAX2, FAX3, STRONAWWW, MAIL, LICENCJA, KTH_KOD, STANOWISKA, NR_LIC, ILE_STANOWISK, S_LIC_TYP, WERSJA, BANKSWIFT, MIASTOSPRZ, BDO, STATE, DEMO, SUBSCRIPTIONID) values ('', 'Warsztat', 'Sp. z o.o.', 'PL', '', '', '', '525-000-10-09', '', '', '012345678', '', 'PLN', '', '', '', '', '', '', '', '', '', '', 0, 0, 0, '', 0, '', '', '', 0, 0, ''); if not exists (select 1 from JPK) insert into JPK (KODURZEDU, KODKRAJU, WOJEW, POWIAT, GMINA, ULICA, NRDOM, MIEJSC, KODPOCZT, POCZTA, EMAIL) values (@kod, 'PL', 'mazowieckie', 'Warszawa', 'Warszawa', 'Prosta', '1', 'Warszawa', '00-001', 'Warszawa', 'biuro@example.com')", con))
            {
                cmd.Parameters.AddWithValue("@kod", "1471");
                con.Open();
                cmd.ExecuteNonQuery();
            }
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
    }
}
