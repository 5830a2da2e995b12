using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using plugin_ksiegowosc;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Utils;
using TeldaNix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Kaper, Ramzes and Mała Księgowość exports as the host runs them: the plug-in fills the
    /// host's dialog, the dialog is given a period and OK is pressed, and the file written is read
    /// against the bills of tests/data/032_pluginksiegowosc.sql.
    /// </summary>
    public class Plugin032Tests : IClassFixture<Plugin032Baza>
    {
        private readonly Plugin032Baza _baza;

        public Plugin032Tests(Plugin032Baza baza)
        {
            _baza = baza;
        }

        [Fact]
        public void Kaper_writes_the_approved_bills_with_their_vat_rows_and_contractors()
        {
            var plik = _baza.Plik("kaper.xml");
            var komunikaty = Plugin032Host.Uruchom(new KaperPlugin(), _baza.ConnectionString, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", plik);

            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            var xml = XDocument.Load(plik).Root;
            var naglowki = xml.Descendants("NAGLOWEK_DOKUMENTU").ToList();
            // FV/2/2024 has STATUS 2 and is passed over.
            Assert.Equal(new[] { "FV/1/2024", "ZK 77/2024", "KFV/1/2024", "PF/1/2024" }, naglowki.Select(n => (string)n.Element("NUMER")));
            Assert.Equal(new[] { "FV", "FZ", "FVk", "PR" }, naglowki.Select(n => (string)n.Element("TYP_DOKUMENTU")));
            Assert.Equal(new[] { "S", "Z", "S", "S" }, naglowki.Select(n => (string)n.Element("ZAKUP_SPRZEDAZ")));
            // The correction names the bill it corrects.
            Assert.Equal(new[] { "", "", "FV/1/2024", "" }, naglowki.Select(n => (string)n.Element("NR_DOK_ORYG")));
            var fv = naglowki[0];
            // The sale date is the linked WZ's date, one day before the bill.
            Assert.Equal(new DateTime(2024, 3, 4), ((int)fv.Element("DATY").Element("DATA_SPRZEDAZY")).ClarionToDateTime());
            Assert.Equal(new DateTime(2024, 3, 5), ((int)fv.Element("DATY").Element("DATA_WYSTAWIENIA")).ClarionToDateTime());
            var stawki = xml.Descendants("DOKUMENT").First().Descendants("STAWKA").ToList();
            Assert.Equal(new[] { "23:100.00:23.00", "8:50.00:4.00" }, stawki.Select(s => $"{s.Element("KOD_VAT").Value}:{s.Element("NETTO").Value}:{s.Element("VAT").Value}"));
            Assert.Equal("200.00", xml.Descendants("DOKUMENT").ElementAt(1).Descendants("NETTO").First().Value);
            Assert.Equal(new[] { "1", "2" }, xml.Descendants("KONTRAHENT").Select(k => (string)k.Element("ID_KONTRAHENTA")));

            // A rate without a tax point date leaves DATA_VAT out.
            var zapis = new StringWriter();
            new XmlSerializer(typeof(plugin_ksiegowosc.Model.Kaper.StawkaVat)).Serialize(zapis, new plugin_ksiegowosc.Model.Kaper.StawkaVat { KodVat = "23" });
            Assert.DoesNotContain("DATA_VAT", zapis.ToString());
        }

        [Fact]
        public void Kaper_refuses_a_bill_in_euro_and_writes_nothing()
        {
            var plik = _baza.Plik("kaper-eur.xml");

            // Kaper has no catch of its own: the refusal reaches the host.
            var ex = Assert.Throws<NotImplementedException>(() => Plugin032Host.Uruchom(new KaperPlugin(), _baza.ConnectionString, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", plik));
            Assert.Contains("walut", ex.Message);
            Assert.False(File.Exists(plik));
        }

        [Fact]
        public void Ramzes_writes_contractors_headers_and_one_posting_per_vat_rate()
        {
            var plik = _baza.Plik("ramzes.xml");
            var komunikaty = Plugin032Host.Uruchom(new RamzesPlugin(), _baza.ConnectionString, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "'FV', 'FZ', 'KFV'", plik);

            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            var xml = XDocument.Load(plik).Root;
            Assert.Equal(new[] { "FV/1/2024:Sprzedaz:Przelew:2024-03-04", "FZ/1/2024:Zakup:Gotowka:2024-03-08", "KFV/1/2024:KorektaSprzedazy:Przelew:2024-03-12" },
                xml.Elements("dok_Nagdok").Select(n => $"{n.Element("dok_Numer").Value}:{n.Element("dok_Typ").Value}:{n.Element("dok_DokFoz").Value}:{n.Element("dok_DataOper").Value}"));
            Assert.Equal(new[] { "1:100.00:23.00:23", "1:50.00:4.00:8", "2:200.00:46.00:23", "3:-10.00:-2.30:23" },
                xml.Elements("dod_Dekrety").Select(d => $"{d.Element("dod_DokId").Value}:{d.Element("dod_PozNet").Value}:{d.Element("dod_PozVat").Value}:{d.Element("dod_PozSvt").Value}"));
            // A contractor that does not pay VAT on sales (SPRZVAT N) is marked CPV.
            Assert.Equal(new[] { "1:F", "2:T" }, xml.Elements("knt_Kontrahenci").Select(k => $"{k.Element("knt_Id").Value}:{k.Element("knt_CPV").Value}"));
        }

        [Fact]
        public void Ramzes_shows_the_refusal_of_a_bill_in_euro_and_writes_nothing()
        {
            var plik = _baza.Plik("ramzes-eur.xml");
            var komunikaty = Plugin032Host.Uruchom(new RamzesPlugin(), _baza.ConnectionString, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "", plik);

            Assert.Single(komunikaty);
            Assert.StartsWith("Waluty różne od PLN nie są obsługiwane", komunikaty[0]);
            Assert.False(File.Exists(plik));
        }

        [Fact]
        public void MalaKsiegowosc_writes_every_bill_read_to_windows_1250_ini_blocks()
        {
            var plik = _baza.Plik("mk.ini");
            var komunikaty = Plugin032Host.Uruchom(new MalaKsiegowoscPlugin(), _baza.ConnectionString, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", plik);

            Assert.Equal(new[] { "Eksport gotowy." }, komunikaty);
            var bloki = File.ReadAllText(plik, Encoding.GetEncoding(1250)).Split(new[] { "[Dokument " }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => b.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Where(l => l.Contains("=")).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1)))
                .ToList();
            // Ordered by number; the bill with STATUS 2 is exported here as well.
            Assert.Equal(new[] { "FV/1/2024", "FV/2/2024", "ZK 77/2024", "KFV/1/2024", "PF/1/2024" }, bloki.Select(b => b["NUMER DOKUMENTU"]));
            var fv = bloki[0];
            Assert.Equal("05/03/2024", fv["DATA"]);
            Assert.Equal(new[] { "100.00", "23.00", "50.00", "4.00", "177.00" }, new[] { fv["NETTO-23"], fv["VAT-23"], fv["NETTO-08"], fv["VAT-08"], fv["KWOTA"] });
            Assert.Equal("Kraków", fv["KONTRAHENT-MIEJSCOWOSC"]);
            Assert.Equal(new[] { "5", "10", "Zakup towarów" }, new[] { bloki[2]["REJESTR"], bloki[2]["KOLUMNA"], bloki[2]["OPIS"] });
            Assert.Equal(new[] { "TAK", "-12.30" }, new[] { bloki[3]["KOREKTA"], bloki[3]["KWOTA"] });

            // A second export numbers its file's sections from 1 again.
            var drugi = _baza.Plik("mk2.ini");
            Plugin032Host.Uruchom(new MalaKsiegowoscPlugin(), _baza.ConnectionString, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", drugi);
            Assert.StartsWith("[Dokument 1]", File.ReadAllText(drugi, Encoding.GetEncoding(1250)));
        }

        [Fact]
        public void Bill_filter_drops_inventory_kinds_and_keeps_all_kinds_for_a_blank_choice()
        {
            var lista = new[] { "FV", "IN+", "FZ", "IN-", "PF" }.Select(r => new RacN { RODZAJ = r }).ToList();

            Assert.Equal(new[] { "FV", "FZ", "PF" }, Filtrowanie.OdfiltrujWybrane(lista, "").Select(r => r.RODZAJ));
            Assert.Equal(new[] { "FV", "FZ", "PF" }, Filtrowanie.OdfiltrujWybrane(lista, (string[])null).Select(r => r.RODZAJ));
            Assert.Equal(new[] { "FZ" }, Filtrowanie.OdfiltrujWybrane(lista, "FZ", "IN+").Select(r => r.RODZAJ));
        }

        [Fact]
        public void Document_filter_takes_percent_as_every_kind_and_keeps_only_status_2_as_approved()
        {
            var lista = new[] { "WZ:2", "PZ:1", "RW:2" }.Select(d => new DokN { RODZAJ = d.Split(':')[0], STATUS = d.Split(':')[1] }).ToList();

            Assert.Equal(3, Filtrowanie.OdfiltrujWybrane(lista, "%").Count);
            Assert.Equal(new[] { "PZ" }, Filtrowanie.OdfiltrujWybrane(lista, "%", "PZ").Select(d => d.RODZAJ));
            Assert.Equal(new[] { "WZ", "RW" }, Filtrowanie.TylkoZatwierdzone(lista).Select(d => d.RODZAJ));
        }

        [Fact]
        public void Approved_bills_are_those_with_status_3()
        {
            var lista = new[] { "2", "3", "4" }.Select(s => new RacN { STATUS = s, RODZAJ = "FV" }).ToList();

            Assert.Equal(new[] { "3" }, Filtrowanie.TylkoZatwierdzone(lista).Select(r => r.STATUS));
        }

        [Fact]
        public void Clarion_day_numbers_count_from_28_december_1800_and_a_missing_date_is_0()
        {
            Assert.Equal(4, new DateTime(1801, 1, 1).ToClarionDateFormat());
            Assert.Equal(0, ((DateTime?)null).ToClarionDateFormat());
            Assert.Equal(new DateTime(2024, 3, 5), new DateTime(2024, 3, 5, 17, 30, 0).ToClarionDateFormat().ClarionToDateTime());
        }

        [Fact]
        public void Bill_vat_rows_prefer_the_agreed_status_3_and_fall_back_to_status_1()
        {
            var zgodne = new RacN { Vaty = new List<RacV> { new RacV { STATUS = "1", RACKOD = "8" }, new RacV { STATUS = "3", RACKOD = "23" } } };
            var niezgodne = new RacN { Vaty = new List<RacV> { new RacV { STATUS = "1", RACKOD = "8" }, new RacV { STATUS = "", RACKOD = "5" }, new RacV { STATUS = "2", RACKOD = "0" } } };

            Assert.Equal(new[] { "23" }, zgodne.Vat.Select(v => v.RACKOD));
            Assert.Equal(new[] { "8", "5" }, niezgodne.Vat.Select(v => v.RACKOD));
        }

        [Fact]
        public void Grouping_merges_linked_lines_into_their_parent_then_equal_lines_by_printed_name()
        {
            var vat = new Vat { VAT = 1, VATPROC = 23 };
            var pozycje = new List<RacP>
            {
                new RacP { RACP = 1, LP = 1, NAZWA = "Olej", ILOSC = 2, CENASN = 10, WARTSN = 20, WARTSN_WAL = 5, VAT = 1, Vat = vat, STATUS = "1" },
                new RacP { RACP = 2, LP = 2, NAZWA = "Filtr", RACPK = 1, ILOSC = 1, CENASN = 5, WARTSN = 5, WARTSN_WAL = 1.25m, VAT = 1, Vat = vat, STATUS = "1" },
                new RacP { RACP = 3, LP = 3, NAZWA = "Usługa", ILOSC = 1, CENASN = 50, WARTSN = 50, VAT = 1, Vat = vat, STATUS = "1" },
                new RacP { RACP = 4, LP = 4, NAZWA = "Usługa", ILOSC = 2, CENASN = 50, WARTSN = 100, VAT = 1, Vat = vat, STATUS = "1" }
            };

            var wynik = new GrupowaniePozycji().Grupuj(pozycje, CoDrukowane.Nazwa);

            Assert.Equal(new[] { "Olej:1:25:25", "Usługa:3:50:150" }, wynik.Select(p => $"{p.NAZWA}:{p.ILOSC}:{p.CENASN}:{p.WARTSN}"));
            Assert.Equal(184.50m, wynik[1].WARTSB);
            // The merged line's currency price takes in the linked line's currency value too.
            Assert.Equal(6.25m, wynik[0].CENASN_WAL);
        }
    }

    /// <summary>The database stand-in with the sample bills (and the given further data files of tests/data) loaded, and a folder for the files written.</summary>
    public class Plugin032Baza : IDisposable
    {
        private readonly SqlServerFixture _serwer = new SqlServerFixture();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "plugin032-" + Guid.NewGuid().ToString("N"));

        public Plugin032Baza() : this(new string[0])
        {
        }

        protected Plugin032Baza(params string[] dalszePliki)
        {
            Directory.CreateDirectory(_folder);
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "tests", "data", "032_pluginksiegowosc.sql"))) d = d.Parent;
            using (var con = new SqlConnection(_serwer.ConnectionString))
            {
                con.Open();
                foreach (var plik in new[] { "032_pluginksiegowosc.sql" }.Concat(dalszePliki))
                    using (var cmd = new SqlCommand(File.ReadAllText(Path.Combine(d.FullName, "tests", "data", plik)), con))
                        cmd.ExecuteNonQuery();
            }
        }

        public string ConnectionString => _serwer.ConnectionString;

        public string Plik(string nazwa) => Path.Combine(_folder, nazwa);

        public void Dispose()
        {
            _serwer.Dispose();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The host's part: a parameter dialog whose period, bill kinds and file are entered and OK
    /// pressed once the plug-in shows it; the plug-in's message boxes are read and closed.
    /// </summary>
    internal static class Plugin032Host
    {
        public static List<string> Uruchom(IRaport plugin, string connectionString, DateTime od, DateTime doDnia, string rodzaje, string plik)
        {
            return Uruchom(plugin, connectionString, frm =>
            {
                frm.DataOd = od;
                frm.DataDo = doDnia;
                frm.RachunekRodzaj = rodzaje;
                frm.Plik = plik;
            });
        }

        /// <summary>Runs the plug-in; wypelnij enters the dialog's values before OK is pressed.</summary>
        public static List<string> Uruchom(IRaport plugin, string connectionString, Action<frmRAPParametry> wypelnij)
        {
            var komunikaty = new List<string>();
            var frm = new frmRAPParametry();
            bool wypelniony = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (f == frm && !wypelniony)
                    {
                        wypelniony = true;
                        wypelnij(frm);
                        frm.btnOK.PerformClick();
                    }
                    else if (f != frm)
                    {
                        var pole = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        komunikaty.Add(((string)pole?.GetValue(f) ?? f.Text).Split('\n')[0].Trim());
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                plugin.Start(frm, connectionString);
            }
            finally
            {
                timer.Stop();
                frm.Dispose();
            }
            return komunikaty;
        }
    }
}
