// Example of 030_Labeler (library): makes the rows of one order, storage card, product and customer in
// the database the connection string names, fills ##MAR/##MARM as the host does, reads each label
// through DataProvider and prints it on the Brother stand-in (stubs/Bpac, labels recorded to $BPAC_LOG
// or bpac.log), then prints a barcode label and the test label on the Zebra printer at the serial port.
// LD_PRELOAD=.../libptymodem.so mono examples/bin/Debug/Examples.exe labels "<connection string>" /tmp/zebra
using System;
using System.Data.SqlClient;
using System.Linq;
using Labeler;
using Labeler.DTO;
using Labeler.Settings;

namespace Examples
{
    [Example("labels")]
    internal static class LabelerExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Examples.exe labels \"<connection string>\" <zebra serial port>");
                return 1;
            }
            var csb = new SqlConnectionStringBuilder(args[0]);
            using (var con = new SqlConnection(csb.ConnectionString))
            {
                con.Open();
                // The host's name tables live while this connection stays open.
                Exec(con, "create table ##MAR (MAR numeric(10,0), NAZWA varchar(255))");
                Exec(con, "create table ##MARM (MARM numeric(10,0), NAZWA varchar(255))");
                Exec(con, "insert into ##MAR (MAR, NAZWA) values (@p0, @p1)", 7, "Opel");
                Exec(con, "insert into ##MARM (MARM, NAZWA) values (@p0, @p1)", 70, "Astra");

                int kth = Insert(con, "insert into KTH (INDEKS, KH_KOD, NAZWA, NAZWAD, PANSTWO, MIASTO, KODPOCZT, ADRES, TYP, SPRZVAT, WALKOD, SPRZDOK, SPRZTERMIN, NIP, REGON, PESEL, TELEFON, FAX, MAIL, BANKNAZWA, BANKKONTO, KRAJ, DOKUMENT, RODO_SKAD) values (@p0, @p1, @p2, @p3, 'PL', @p4, @p5, @p6, 'O', 'N', 'PLN', 'P', 0, @p7, '', '', '', '', @p8, '', '', 'Polska', '', '')",
                    "K0001", "K0001", "Auto-Łęcki", "Auto-Łęcki Serwis Sp. z o.o.", "Łódź", "90-001", "Żeromskiego 5", "7250001234", "biuro@lecki.example");
                int poj = Insert(con, "insert into POJ (KTH, MART, MAR, MARM, NUMERREJ, NUMERNAD, NUMERSIL, KOLOR, METALIK, OPIS, WLASNY) values (@p0, 0, 7, 70, @p1, '', '', '', 'N', '', 0)", kth, "EL 12345");
                int zamn = Insert(con, "insert into ZAMN (KTH, MAG, WAL, PRC, POJ, KH_KOD, NR, NUMER, STATUS, WARTZN, WARTZB, WARTSN, WARTSB, WARTSN_TOW, WARTSB_TOW, WARTSN_USL, WARTSB_USL, WARTSN_WAL, WARTSB_WAL, SPRZDOK, SPRZTERMIN, POJPRZEBIEG, POJBENZYNA, RODZAJ, DOWOD, KSIAZKA, OC, JAZDA, ZWROT) values (@p0, 1, 1, 1, @p1, 'K0001', 12, @p2, 'OT', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'P', 0, 0, 0, 'ZL', 'N', 'N', 'N', 'N', 'N')", kth, poj, "ZL/12/2024");
                int kpo = Insert(con, "insert into KPO (KTH, POJ, NR, NUMER, STATUS, DAT_PRZ, OPO_LP_DAT, OPO_LP_BIEZ, OPO_LP_FELGA, OPO_PP_DAT, OPO_PP_BIEZ, OPO_PP_FELGA, OPO_LT_DAT, OPO_LT_BIEZ, OPO_LT_FELGA, OPO_PT_DAT, OPO_PT_BIEZ, OPO_PT_FELGA, OPO_Z_DAT, OPO_Z_BIEZ, OPO_Z_FELGA, LOKALIZ, KOLPAKI, SRUBY, OPIS) values (@p0, @p1, 3, @p2, 'P', @p3, '', 0, 'N', '', 0, 'N', '', 0, 'N', '', 0, 'N', '', 0, 'N', @p4, 4, 16, '')",
                    kth, poj, "KP/3/2024", new DateTime(2024, 10, 28), "Regał B-07");
                foreach (string strona in new[] { "LP", "PP", "LT", "PT" })
                    Insert(con, "insert into KPOP (KPO, OPO, KOD, BIEZNIK, FELGA) values (@p0, 1, @p1, 6.5, 1)", kpo, strona);
                int tow = Insert(con, "insert into TOW (JMI, VAT, TYP, STATUS, INDEKS, TOW_KOD, NAZWAK, NAZWAD, VATPROC, KOSZT, CENAE, CENASN, PKWIU, ZAMMIN, ZAMMAX, CZASNAPRAWY, JMIKOD) values (1, 1, 'T', 'A', @p0, 'T0001', @p1, @p2, 23, 0, 0, @p3, '', 0, 0, 0, 'szt')",
                    "OF-5W30-4", "Olej 5W30 4l", "Olej silnikowy syntetyczny 5W30, 4 litry", 100.00m);
                Insert(con, "insert into KRE (TOW, KREKOD, WSPCENY, WSPILOSC) values (@p0, @p1, 1, 1)", tow, "5901234123457");

                var data = new DataProvider(csb);
                var brother = new BrotherLabeler();
                Zlecenie zlecenie = data.DajZlecenie(zamn);
                Console.WriteLine("order {0}: {1}, {2}, {3}", zlecenie.Numer, zlecenie.Pojazd, zlecenie.Rejestracja, zlecenie.KodKreskowy);
                brother.PrintLabel(zlecenie);
                KartaPrzechowalni karta = data.DajKartaPrzechowalni(kpo);
                Console.WriteLine("storage card {0}: {1}, {2}, {3} copies", karta.Numer, karta.Kontrahent, karta.Lokalizacja, karta.NumberOfCopies);
                brother.PrintLabel(karta);
                Towar towar = data.DajTowaryList(tow).Single();
                Console.WriteLine("product {0}: {1}, {2} gross, code {3}", towar.Indeks, towar.NazwaKrotka, towar.CenaBrutto, towar.KodKreskowy);
                brother.PrintLabel(towar);
                Kontrahent kontrahent = data.DajKontrahenciList(kth).Single();
                Console.WriteLine("customer {0}: {1}, NIP {2}", kontrahent.NazwaKrotka, kontrahent.PelnyAdres.Replace(Environment.NewLine, ", "), kontrahent.NIP);
                brother.PrintLabel(kontrahent);
                brother.PrintLabel(new AdresMagazynowy { Adres = karta.Lokalizacja, Kod = "$A7", NumberOfCopies = 2 });
                brother.PrintLabel(new Pracownik { Nazwa = "Jan Żółkiewski", Kod = "$P3" });
                var kod = new KodKreskowy { Indeks = towar.Indeks, NazwaKrotka = towar.NazwaKrotka, NazwaDluga = towar.NazwaDluga, Kod = towar.KodKreskowy, NumberOfCopies = 3 };
                brother.PrintLabel(kod);
                Console.WriteLine("Brother: 7 labels sent");

                var zebra = new ZebraComLabeler(new Zebra { Com = args[1] });
                zebra.PrintLabel(new KodKreskowy { Indeks = towar.Indeks, NazwaKrotka = "Żarówka H7", Kod = "4711", NumberOfCopies = 2 });
                zebra.PrintTest();
                Console.WriteLine("Zebra: barcode label and test label sent to " + args[1]);
            }
            return 0;
        }

        private static SqlCommand Command(SqlConnection con, string sql, object[] values)
        {
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        private static void Exec(SqlConnection con, string sql, params object[] values)
        {
            Command(con, sql, values).ExecuteNonQuery();
        }

        private static int Insert(SqlConnection con, string sql, params object[] values)
        {
            return Convert.ToInt32(Command(con, sql + "; select scope_identity()", values).ExecuteScalar());
        }
    }
}
