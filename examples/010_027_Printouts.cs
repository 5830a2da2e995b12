using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;
using Dapper;
using TeldaNix.Reports;
using TeldaNix.Wydruki;
using TeldaNix.Wydruki.Model;
using TeldaNix.Wydruki.Model.Rachunki;
using TeldaNix.Wydruki.Zlecenia;

namespace Examples
{
    // 010_TeldaNixReports and 027_TeldaNixWydruki, as the host program prints them: the seller (FIR),
    // an invoice (RACN) and its items (RACP) are read with Dapper through BazaDanych from the SQL Server
    // stand-in (stubs/SqlServer) into 027's print models; the invoice Faktura2015 and the repair-order
    // card KartaZleceniaPozycje are filled from them and rendered by the XtraReports stand-in; the 010
    // Crystal reports get their KTH parameters and are exported by the Crystal Reports stand-in.
    //   mono examples/bin/Debug/Examples.exe printouts "<connection string>" [invoice id]
    // With an empty database it first stores a sample seller, customer invoice and three items.
    [Example("printouts")]
    internal static class PrintoutsExample
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: printouts \"<connection string>\" [invoice id]");
                return 1;
            }
            new BazaDanych(args[0]);
            if (Convert.ToInt32(BazaDanych.SQLValue("SELECT COUNT(*) FROM RACN")) == 0)
                Seed();
            decimal racn = args.Length > 1 ? decimal.Parse(args[1]) : Convert.ToDecimal(BazaDanych.SQLValue("SELECT MIN(RACN) FROM RACN"));

            Firma firma;
            Kontrahent nabywca;
            List<Pozycja> pozycje;
            List<Vat> vat;
            using (var connection = new SqlConnection(BazaDanych.ConnectionString))
            {
                firma = connection.QueryFirst<Firma>("SELECT * FROM FIR");
                nabywca = connection.QueryFirst<Kontrahent>("SELECT KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHNIP AS NIP FROM RACN WHERE RACN = @racn", new { racn });
                pozycje = connection.Query<Pozycja>("SELECT * FROM RACP WHERE RACN = @racn ORDER BY LP", new { racn }).ToList();
                vat = connection.Query<Vat>("SELECT VATPROC, SUM(WARTSN) AS WARTN, SUM(WARTSB) AS WARTB, SUM(WARTSB) - SUM(WARTSN) AS VAT FROM RACP WHERE RACN = @racn GROUP BY VATPROC ORDER BY VATPROC", new { racn }).ToList();
            }
            DataSet dane = BazaDanych.SQLDataSet("SELECT RACN, KTH, NUMER, KTHUWAGI AS OPIS, UWAGIPLAT AS UWAGI, WALKOD, WART FROM RACN JOIN WAL ON WAL.WAL = RACN.WAL WHERE RACN = @racn", new SqlParameter("@racn", racn));
            DataTable dokument = dane.Tables[0];
            DataRow dok = dokument.Rows[0];
            string konto = (string)BazaDanych.SQLValue("SELECT BANKKONTO FROM FIR");

            // Faktura2015: the DataSet its layout prints, the parties as parameters, the payment QR.
            dokument.TableName = "DOKUMENT";
            var powiazany = dane.Tables.Add("DOKUMENTPOWIAZANY");
            powiazany.Columns.Add("UWAGI");
            powiazany.Rows.Add(dok["UWAGI"]);
            var tabelaPozycji = dane.Tables.Add("POZYCJE");
            foreach (var kolumna in new[] { "Lp", "Nazwa", "Pkwiu", "Ilosc", "JMIKOD", "CENASN", "Rabat", "WARTSN", "VatKod", "WARTVAT", "WARTSB", "GRUPA" })
                tabelaPozycji.Columns.Add(kolumna, typeof(object));
            foreach (var p in pozycje)
                tabelaPozycji.Rows.Add(p.Lp, p.Nazwa, p.Pkwiu, p.Ilosc, p.Jm, p.CenaNetto, p.Rabat, p.WartoscNetto, p.VatKod, p.WartoscVat, p.WartoscBrutto, "brak");
            var tabelaVat = dane.Tables.Add("VAT");
            foreach (var kolumna in new[] { "STAWKASLOWNIE", "WARTN", "VAT", "WARTB" })
                tabelaVat.Columns.Add(kolumna, typeof(object));
            foreach (var v in vat)
                tabelaVat.Rows.Add(v.VatNazwa ?? "stawka " + Math.Round(v.WartoscVat / v.WartoscNetto * 100) + "%", v.WartoscNetto, v.WartoscVat, v.WartoscBrutto);

            decimal doZaplaty = pozycje.Sum(p => p.WartoscBrutto);
            var faktura = new Faktura2015
            {
                DataSource = dane,
                DataSourceObject = new Faktura2015Model { Zaliczki = new List<Zaliczki>() },
                QrCodePlatnosc = new QRCodePlatnosc
                {
                    NipOdbiorcy = firma.NIP, NrRachunkuOdbiory = konto, KwotaPrzelewu = doZaplaty,
                    NazwaOdbiorcy = firma.Nazwa, TytulPrzelewu = "Faktura " + dok["NUMER"]
                },
                PokazujRabat = pozycje.Any(p => p.Rabat != 0),
                PokazujPkwiu = true,
                FakturaMarza = false,
            };
            faktura.Parameters["nazwaRachunku"].Value = "Faktura VAT " + dok["NUMER"];
            faktura.Parameters["sprzedawca"].Value = firma.Naglowek;
            faktura.Parameters["nabywca"].Value = nabywca.Naglowek;
            faktura.Parameters["sumaRabatow"].Value = pozycje.Sum(p => p.CenaBrutto * p.Ilosc - p.WartoscBrutto).ToString();
            faktura.Parameters["zaplacono"].Value = "0,00";
            faktura.Parameters["pozostalo"].Value = doZaplaty.ToString("n2");
            faktura.Parameters["terminZaplaty"].Value = DateTime.Today.AddDays(14).ToString("yyyy-MM-dd");
            Console.WriteLine("== Faktura2015 (invoice " + racn + ")");
            Console.WriteLine("QR payment text: " + faktura.QrCodePlatnosc);
            faktura.CreateDocument();
            faktura.ExportToText(Console.OpenStandardOutput());

            // KartaZleceniaPozycje: the repair-order card for the same customer and items.
            var karta = new KartaZleceniaPozycje
            {
                KtoreKolumny = KartaZleceniaPozycje.Kolumny.Brutto,
                PodpisMechanika = true,
                PokazujWartoscZleceniaPrzedRabatem = true,
                PokazujGrupyTowTyp = false,
                DataBinding = new KartaZleceniaModel
                {
                    Id = (int)racn, Numer = "ZL/" + dok["NUMER"], DataUtworzenia = DateTime.Today, ISO = "ISO 9001",
                    Opis = "Przegląd okresowy", Uwagi = (string)dok["OPIS"],
                    Zleceniobiorca = firma, Zleceniodawca = nabywca,
                    Pojazd = new Pojazd { NumerRej = "WX 12345", Marka = "Skoda", Model = "Octavia", Rocznik = "2019", VIN = "TMBJJ7NE0K0000001" },
                    Wartosci = new Wartosci
                    {
                        Uslugi = pozycje.Where(p => p.Jm == "usł").Sum(p => p.WartoscBrutto), Towary = pozycje.Where(p => p.Jm != "usł").Sum(p => p.WartoscBrutto),
                        Netto = pozycje.Sum(p => p.WartoscNetto), Brutto = doZaplaty, WalKod = (string)dok["WALKOD"],
                        NettoBezRabatu = pozycje.Sum(p => p.CenaNetto * p.Ilosc), BruttoBezRabatu = pozycje.Sum(p => p.CenaBrutto * p.Ilosc),
                    },
                    Pozycje = pozycje.Select(p => new PozycjaZlecenia { Lp = p.Lp, Nazwa = p.Nazwa, Ilosc = p.Ilosc, Jm = p.Jm, Rabat = p.Rabat, CenaNetto = p.CenaNetto, CenaBrutto = p.CenaBrutto, WartoscNetto = p.WartoscNetto, WartoscBrutto = p.WartoscBrutto }).ToList(),
                    ListaKontrolna = new List<ListaKontrolnaPozycja> { new ListaKontrolnaPozycja("Poziom oleju", "OK"), new ListaKontrolnaPozycja("Klocki hamulcowe", "do wymiany") },
                    Atrybuty = new List<Atrybut> { new Atrybut { Nazwa = "Przebieg", Wartosc = "84 000 km" } },
                },
            };
            Console.WriteLine("== KartaZleceniaPozycje");
            karta.CreateDocument();
            karta.ExportToText(Console.OpenStandardOutput());

            // 010: the Crystal reports with the customer id (KTH) of the invoice.
            var historia = new HistoriaNapraw();
            historia.SetParameterValue(historia.Parameter_KTH.Name, dok["KTH"]);
            historia.SetParameterValue(historia.Parameter_ReportsHeaderrpt_KTH.Name, dok["KTH"], historia.Parameter_ReportsHeaderrpt_KTH.ReportName);
            Console.WriteLine("== HistoriaNapraw");
            Console.Write(new StreamReader(historia.ExportToStream(ExportFormatType.Text)).ReadToEnd());
            var naglowek = new ReportsHeader();
            naglowek.SetParameterValue("KTH", dok["KTH"]);
            Console.WriteLine("== ReportsHeader");
            Console.Write(new StreamReader(naglowek.ExportToStream(ExportFormatType.Text)).ReadToEnd());
            foreach (var fabryka in new CrystalDecisions.ReportSource.ICachedReport[] { new CachedrptFooter(), new CachedrptCheckList(), new CachedrptFM() })
            {
                Console.WriteLine("== " + fabryka.GetType().Name + " (cacheable " + fabryka.IsCacheable + ", timeout " + fabryka.CacheTimeOut + ")");
                Console.Write(new StreamReader(fabryka.CreateReport().ExportToStream(ExportFormatType.Text)).ReadToEnd());
            }
            return 0;
        }

        /// <summary>Sample data: a seller, a currency, a customer's invoice and its items.</summary>
        private static void Seed()
        {
            Insert("FIR", new Dictionary<string, object> { ["NAZWA1"] = "Serwis", ["NAZWA2"] = "Auto-Serwis Kowalski", ["NAZWA3"] = "Sp. z o.o.",
                ["ADRES"] = "ul. Długa 5", ["KODPOCZT"] = "00-950", ["MIASTO"] = "Warszawa", ["NIP"] = "525-000-11-22",
                ["BANKKONTO"] = "12 1050 0000 1000 0000 1234 5678", ["TELEFON1"] = "22 123 45 67", ["MAIL"] = "biuro@example.com", ["WALKOD"] = "PLN" });
            Insert("WAL", new Dictionary<string, object> { ["WALKOD"] = "PLN", ["WART"] = 1m });
            decimal wal = Convert.ToDecimal(BazaDanych.SQLValue("SELECT MAX(WAL) FROM WAL"));
            Insert("RACN", new Dictionary<string, object> { ["KTH"] = 7m, ["WAL"] = wal, ["NUMER"] = "FV/12/2024", ["KTHNAZWA"] = "Jan Nowak",
                ["KTHADRES"] = "ul. Polna 1", ["KTHKODPOCZT"] = "05-800", ["KTHMIASTO"] = "Pruszków", ["KTHNIP"] = "123-456-32-18",
                ["KTHUWAGI"] = "Klient prosi o telefon", ["UWAGIPLAT"] = "Płatne przelewem" });
            decimal racn = Convert.ToDecimal(BazaDanych.SQLValue("SELECT MAX(RACN) FROM RACN"));
            var items = new[] { new { Nazwa = "Olej 5W30", Pkwiu = "19.20.29", Ilosc = 4m, Jm = "l", Cena = 40m, Rabat = 10m, Vat = 23m },
                new { Nazwa = "Filtr oleju", Pkwiu = "28.29.13", Ilosc = 1m, Jm = "szt", Cena = 35m, Rabat = 0m, Vat = 23m },
                new { Nazwa = "Wymiana oleju", Pkwiu = "45.20.11", Ilosc = 1m, Jm = "usł", Cena = 80m, Rabat = 0m, Vat = 8m } };
            int lp = 0;
            foreach (var i in items)
            {
                decimal netto = Math.Round(i.Cena * i.Ilosc * (100 - i.Rabat) / 100, 2);
                Insert("RACP", new Dictionary<string, object> { ["RACN"] = racn, ["LP"] = ++lp, ["NAZWA"] = i.Nazwa, ["PKWIU"] = i.Pkwiu, ["ILOSC"] = i.Ilosc,
                    ["JMIKOD"] = i.Jm, ["CENASN"] = i.Cena, ["CENASB"] = Math.Round(i.Cena * (100 + i.Vat) / 100, 2), ["VATPROC"] = i.Vat, ["RABAT"] = i.Rabat,
                    ["WARTSN"] = netto, ["WARTSB"] = Math.Round(netto * (100 + i.Vat) / 100, 2) });
            }
        }

        /// <summary>Inserts a row with the given values; the other columns get empty text, zero or null.</summary>
        private static void Insert(string table, Dictionary<string, object> values)
        {
            var columns = BazaDanych.SQLTable("SELECT * FROM " + table + " WHERE 1 = 0").Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName != table && c.ColumnName != "RECVERSION").ToList();
            var parameters = columns.Select(c => new SqlParameter("@" + c.ColumnName, values.TryGetValue(c.ColumnName, out var v) ? v
                : c.DataType == typeof(string) ? "" : c.DataType == typeof(DateTime) || c.DataType == typeof(byte[]) ? DBNull.Value : (object)0)).ToArray();
            BazaDanych.SQLCommand($"INSERT INTO {table} ({string.Join(", ", columns.Select(c => c.ColumnName))}) VALUES ({string.Join(", ", parameters.Select(p => p.ParameterName))})", parameters);
        }
    }
}
