using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using plugin_ksiegowosc;
using TeldaNix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Optima, Rachmistrz (EPP) and Advantec exports as the host runs them, against the bills of
    /// tests/data/032_pluginksiegowosc.sql and the documents, lines and payments of
    /// tests/data/032_pluginksiegowoscExports.sql.
    /// </summary>
    public class PluginExports032Tests : IClassFixture<PluginExports032Baza>
    {
        private static readonly XNamespace Opt = "http://www.comarch.pl/cdn/optima/offline";
        private readonly PluginExports032Baza _baza;

        public PluginExports032Tests(PluginExports032Baza baza)
        {
            _baza = baza;
        }

        [Fact]
        public void Optima_writes_registers_other_documents_settlements_and_reports_and_puts_plates_on_rw()
        {
            var plik = _baza.Plik("optima.xml");
            var komunikaty = PluginExports032Host.Uruchom(new OptimaPlugin(), _baza.ConnectionString, "", "", plik, "rac", "dok", "zap");

            Assert.Equal(new[] { "Eksport zakończony..." }, komunikaty);
            var xml = XDocument.Load(plik).Root;
            // FV/2/2024 has STATUS 2 and is passed over; the purchase goes to its own register
            // under the supplier's number.
            Assert.Equal(new[] { "FV/1/2024", "KFV/1/2024", "PF/1/2024" }, xml.Descendants(Opt + "REJESTR_SPRZEDAZY_VAT").Select(r => (string)r.Element(Opt + "NUMER")));
            Assert.Equal(new[] { "ZK/77/2024" }, xml.Descendants(Opt + "REJESTR_ZAKUPU_VAT").Select(r => (string)r.Element(Opt + "NUMER")));
            var fv = xml.Descendants(Opt + "REJESTR_SPRZEDAZY_VAT").First();
            Assert.Equal(new[] { "23:100.00:23.00", "8:50.00:4.00" }, fv.Descendants(Opt + "POZYCJA").Select(p => $"{p.Element(Opt + "STAWKA_VAT").Value}:{p.Element(Opt + "NETTO").Value}:{p.Element(Opt + "VAT").Value}"));
            Assert.Equal("GTU_12", fv.Descendants(Opt + "KOD").Single().Value);
            Assert.Equal("FV/1/2024", (string)xml.Descendants(Opt + "REJESTR_SPRZEDAZY_VAT").ElementAt(1).Element(Opt + "KOREKTA_NUMER"));
            // Receipts are other income, issues other expenses; the RW's description becomes the
            // registration number of the vehicle on its order.
            Assert.Equal(new[] { "PZ/1/2024" }, xml.Descendants(Opt + "DOKUMENT_INNY_PRZYCHOD").Select(d => (string)d.Element(Opt + "NUMER")));
            Assert.Equal(new[] { "WZ/1/2024:", "RW/1/2024:KR 4711A" }, xml.Descendants(Opt + "DOKUMENT_INNY_ROZCHOD").Select(d => $"{d.Element(Opt + "NUMER").Value}:{d.Element(Opt + "OPIS").Value}"));
            // A settlement is never more than the bill: the bank payment of 300 settles the 246 of FZ.
            Assert.Equal(new[] { "RACN_1:KPS/1/2024:177.00", "RACN_2:BW/1/2024:246.00" },
                xml.Descendants(Opt + "ROZLICZENIE").Select(r => $"{r.Element(Opt + "ROWID_LEWEGO").Value}:{r.Element(Opt + "NUMER_PRAWEGO_DOKUMENTU").Value}:{r.Element(Opt + "KWOTA").Value}"));
            // The payment method is the dictionary's description (dbo.translateSLO).
            var zapis = xml.Descendants(Opt + "ZAPIS_KB").Single();
            Assert.Equal("gotówka:M01JK:KPS/1/2024", $"{zapis.Element(Opt + "TYP").Value}:{zapis.Element(Opt + "NUMERATOR_REJESTR").Value}:{zapis.Element(Opt + "NUMER_ZAPISU").Value}");
            Assert.Equal(new[] { "IC1", "IC2" }, xml.Descendants(Opt + "AKRONIM").Select(a => a.Value));
        }

        [Fact]
        public void Cash_reports_take_a_bank_payment_without_a_report_only_once()
        {
            using (var con = new SqlConnection(_baza.ConnectionString))
            using (var cmd = new SqlCommand(@"insert into RAPK (PRC, MAG, NR, NUMER, DATARAP, STATUS) values (1, 1, 1, 'RK 1/2023', '2023-01-02', '2');
insert into RAPK (PRC, MAG, NR, NUMER, DATARAP, STATUS) values (1, 1, 2, 'RK 2/2023', '2023-01-09', '2');
insert into ZAPN (KTH, RAPK, PRC, MAG, KH_KOD, NR, NUMER, TYP, RODZAJ, KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHUWAGI, DATAZAP) values (1, 0, 1, 1, 'K1', 1, 'BP 1/2023', '+', 'BP', 'Auto-Serwis Kowalski Sp. z o.o.', 'Lipowa 5', 'Kraków', '30-001', '', '2023-01-10');", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }

            var raporty = new plugin_ksiegowosc.Logic.RepoZaplaty(_baza.ConnectionString).DajRaporty(new DateTime(2023, 1, 1), new DateTime(2023, 1, 31), 0);

            Assert.Equal(2, raporty.Count);
            Assert.Equal(new[] { "BP 1/2023" }, raporty.SelectMany(r => r.Rozliczenia).Select(z => z.NUMER));
        }

        [Fact]
        public void Rachmistrz_writes_bills_with_vat_rates_their_jpk_flags_and_the_lines_of_documents_without_a_bill()
        {
            var plik = _baza.Plik("eksport.epp");
            var komunikaty = PluginExports032Host.Uruchom(new RachmisPlugin(), _baza.ConnectionString, "'FV', 'FZ'", "'WZ', 'PZ'", plik, "rac", "dok");

            Assert.Equal(new[] { "Eksport zakończony..." }, komunikaty);
            var sekcje = File.ReadAllText(plik, Encoding.GetEncoding(1250)).Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("[INFO]" + Environment.NewLine + "\"1.09\",0,1250,", sekcje[0]);
            Assert.Contains("\"Serwis Samochodowy Polna s.c.\"", sekcje[0]);
            Assert.StartsWith("[NAGLOWEK]" + Environment.NewLine + "\"FS\",1,0,1,,,\"FV/1/2024\",", sekcje[1]);
            Assert.Contains(",150.0000,27.0000,177.0000,", sekcje[1]);
            Assert.Equal("[ZAWARTOSC]" + Environment.NewLine + "\"23\",23.0000,100.0000,23.0000,123.0000,0.0000,0.0000,0.0000" + Environment.NewLine + "\"8\",8.0000,50.0000,4.0000,54.0000,0.0000,0.0000,0.0000", sekcje[2]);
            Assert.StartsWith("[NAGLOWEK]" + Environment.NewLine + "\"FZ\",1,0,1,\"ZK 77/2024\"", sekcje[3]);
            Assert.Equal("\"DOKUMENTYZNACZNIKIJPKVAT\"", sekcje[5].Split('\n')[1].Trim());
            Assert.EndsWith(",1,0", sekcje[6].Split('\n')[1].Trim()); // GTU_12 of FV/1/2024
            // The WZ belongs to a bill: no lines. The PZ has its own, with the goods type as a number.
            Assert.Contains("\"WZ\",1,0,1,,,\"1/2024\",,,\"FV/1/2024\"", sekcje[7]);
            Assert.Equal("[ZAWARTOSC]", sekcje[8].Trim());
            Assert.Contains("\"Kowal Jan\"", sekcje[9]);
            Assert.StartsWith("[ZAWARTOSC]" + Environment.NewLine + "1,1,\"OLEJ-5W30\",1,0,0,1,0.0000,0.0000,\"szt\",2.0000,2.0000,30.0000,30.0000,36.9000,23.0000,60.0000,13.8000,73.8000,60.0000", sekcje[10]);
        }

        [Fact]
        public void Advantec_writes_one_file_per_bill_and_document_with_its_lines()
        {
            var folder = _baza.Plik("advantec");
            var komunikaty = PluginExports032Host.Uruchom(new AdvantecPlugin(), _baza.ConnectionString, "'FV', 'FZ', 'KFV'", "'RW'", folder, "rac", "dok");

            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            Assert.Equal(new[] { "FV_1_2024.xml", "FZ_1_2024.xml", "KFV_1_2024.xml", "RW_1_2024.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Func<string, string> naglowek = plik => string.Join(":", new[] { "typ", "kod", "ZakDok", "przyczyna", "koryg" }.Select(e => (string)XDocument.Load(Path.Combine(folder, plik)).Root.Element("header").Element(e)));
            // typ is the register; ZakDok is the corrected bill's number and przyczyna the reason of the correction.
            Assert.Equal("SP:KFV:FV/1/2024:Rabat:1", naglowek("KFV_1_2024.xml"));
            Assert.Equal("ZA:FZ:::0", naglowek("FZ_1_2024.xml"));
            Assert.Equal("RO:RW:::0", naglowek("RW_1_2024.xml"));
            var fz = XDocument.Load(Path.Combine(folder, "FZ_1_2024.xml")).Root;
            // A purchase carries its purchase values.
            Assert.Equal("20240308:246.00", $"{fz.Element("header").Element("dat_za").Value}:{fz.Element("header").Element("kw_brutto").Value}");
            Assert.Equal("OLEJ-5W30:10.000:20.00:23:246.00", string.Join(":", new[] { "index", "ilosc", "cena", "cvat", "razem" }.Select(e => fz.Element("position").Element(e).Value)));
            var fv = XDocument.Load(Path.Combine(folder, "FV_1_2024.xml")).Root;
            Assert.Equal(new[] { "Olej 5W30:100.00", "Wymiana oleju:50.00" }, fv.Elements("position").Select(p => $"{p.Element("nazwa").Value}:{decimal.Parse(p.Element("wartosc").Value, System.Globalization.CultureInfo.InvariantCulture):0.00}"));
            Assert.Equal("20240304", fv.Element("header").Element("dat_sp").Value);
        }

        [Fact]
        public void Optima_cash_report_without_entries_closes_on_its_own_date()
        {
            var raport = new plugin_ksiegowosc.DTO.RapK { RAPK = 5, NUMER = "RK 1", DATARAP = new DateTime(2024, 3, 5), Rozliczenia = new List<plugin_ksiegowosc.DTO.ZapN>() };

            var kb = new plugin_ksiegowosc.Logic.Optima.RaportyKbEksport(default(plugin_ksiegowosc.Model.Optima.SekcjaInfo)).Eksportuj(new List<plugin_ksiegowosc.DTO.RapK> { raport });
            Assert.Equal("2024-03-05", kb.RAPORT_KB.Single().DATA_ZAMKNIECIA);
        }
    }

    /// <summary>The database stand-in with the sample bills, documents and payments loaded, and a folder for the files written.</summary>
    public sealed class PluginExports032Baza : Plugin032Baza
    {
        public PluginExports032Baza() : base("032_pluginksiegowoscExports.sql")
        {
        }
    }

    /// <summary>
    /// The host's part for March 2024: the dialog's kinds, file (or the plug-in's folder box) and
    /// options are entered and OK pressed; the plug-in's message boxes are read and closed.
    /// </summary>
    internal static class PluginExports032Host
    {
        public static List<string> Uruchom(IRaport plugin, string connectionString, string rachunki, string dokumenty, string plik, params string[] opcje)
        {
            modDBConnection.ConnectionString = connectionString;
            DAL.CompatibilityClass.CONNECTIONSTRING = connectionString;
            return Plugin032Host.Uruchom(plugin, connectionString, frm =>
            {
                frm.DataOd = new DateTime(2024, 3, 1);
                frm.DataDo = new DateTime(2024, 3, 31);
                frm.RachunekRodzaj = rachunki;
                frm.DokumentRodzaj = dokumenty;
                frm.Plik = plik;
                var folder = frm.Controls["pnlMain"].Controls["boxFolder"];
                if (folder != null) folder.Controls["txtPath"].Text = plik;
                foreach (var c in frm.pnlInne.Controls.OfType<CheckBox>()) c.Checked = opcje.Contains(c.Tag as string);
            });
        }
    }
}
