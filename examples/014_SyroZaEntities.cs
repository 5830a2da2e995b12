using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BrisaTia.DATA;
using BrisaTia.DATA.Tools;
using BrisaTia.Model;
using BrisaTia.Model.Factory;
using SyroZa.Entities.ERP;
using SyroZa.Entities.InputGenerator;
using SyroZa.Entities.Orders;
using SyroZa.Entities.Payments;
using SyroZa.Entities.Query;
using SyroZa.Entities.RepairTimes;
using SyroZa.Entities.User;

namespace Examples
{
    // The catalogue client's data parts (014, 015, 021, 022, 023): builds the ERP XML requests,
    // parses a reply of each kind, builds search queries, converts a result row for display and
    // fills the customer model.
    // Usage: Examples.exe entities [username]
    [Example("entities")]
    internal static class EntitiesExample
    {
        internal const string KhInfoReply =
            "<DocumentElement><khinfo><kh_kod>123456</kh_kod><fir_kod>F01</fir_kod><fir_kod_naz_s>Warszawa</fir_kod_naz_s>" +
            "<krj_kod>PL</krj_kod><naz>Auto Serwis Kowalski</naz><nip>5250000000</nip><adr>Polna 1</adr><adr_k>00-001</adr_k><adr_m>Warszawa</adr_m>" +
            "<filie_kh>F01;F02;;F07;</filie_kh><bezzwrot>A1,B2</bezzwrot><adr_int>biuro: serwis@kowalski.pl, tel. 22</adr_int>" +
            "<wal_kod>PLN</wal_kod><wal_kod_default>EUR</wal_kod_default><icpremia_cash>12.50</icpremia_cash>" +
            "<route_id><ic_route_id>R1</ic_route_id><departure>20240315</departure><description>Rano</description></route_id></khinfo></DocumentElement>";

        internal const string SalesReply =
            "<DocumentElement><n><id>D1</id><nr>FV/1/2024</nr><kh_kod>123456</kh_kod><dat_w>20240301</dat_w><dat_pl>2024-03-15</dat_pl>" +
            "<wal_kod>PLN</wal_kod><war_n>100.00</war_n><war_v>23.00</war_v><war_b>123.00</war_b><war_wal>123.00</war_wal><war_zapl>23.00</war_zapl><kor>N</kor></n></DocumentElement>";

        internal const string SalesLinesReply =
            "<DocumentElement><p><id>L1</id><elp>1</elp><eindeks>OC-47/1</eindeks><enazwa>Filtr oleju</enazwa><eilosc>2</eilosc>" +
            "<ecenaspr>40.00</ecenaspr><evat>23</evat><kre>5901234123457, 5901234123458</kre></p>" +
            "<p><id>L2</id><elp>2</elp><eindeks>W 712/73</eindeks><enazwa>Filtr</enazwa><eilosc>1</eilosc><ecenaspr>0</ecenaspr><ecenazak>20.00</ecenazak><evat>8</evat></p></DocumentElement>";

        internal const string OrdersReply =
            "<DocumentElement><n><id>Z1</id><nr>ZAM/7</nr><kh_kod>123456</kh_kod><kh_kod_2>654321</kh_kod_2><dat_w>20240301</dat_w><dat_p>20240302</dat_p>" +
            "<war>100.00</war><war_b>123.00</war_b><ile_poz>1</ile_poz></n></DocumentElement>";

        internal const string OrderLinesReply =
            "<DocumentElement><p><lp>1</lp><kod_p>OC 47/1</kod_p><tow_kod>T1</tow_kod><ile>2</ile><cen_s>10.01</cen_s><vat>23</vat>" +
            "<naz>Filtr oleju</naz><date_time>2024-03-01T10:30:00</date_time></p></DocumentElement>";

        internal const string FleetHeadersReply =
            "<f_lst><f><zlen>501</zlen><numer>FL/501</numer><numer_rej>WX12345</numer_rej><vin>WVWZZZ1JZXW000001</vin><kh_kod>123456</kh_kod>" +
            "<nazwa>Flota</nazwa><data_realizacji>2024-03-01T00:00:00</data_realizacji><data_zakn_plan>2024-03-05T00:00:00</data_zakn_plan>" +
            "<poj_typ>OC</poj_typ><typ_tecdoc>12345</typ_tecdoc><status>Zamkniete</status><STATUS_KOD>ZMK</STATUS_KOD><zalaczniki>T</zalaczniki><SPR>77</SPR></f></f_lst>";

        internal const string FleetItemsReply =
            "<f_lst><f><zlep>9001</zlep><lp>1</lp><nazwa>Wymiana oleju</nazwa><typ>U</typ><jm>szt</jm><ilosc>1</ilosc><cena_n>100</cena_n><cena_b>123</cena_b>" +
            "<vat>23</vat><akceptacja>T</akceptacja><wykorzystane>N</wykorzystane></f></f_lst>";

        internal const string RepairTimeReply =
            "<repairtime><id>OP-1</id><level>2</level><nodetype>OPE_F</nodetype><hassubnodes>false</hassubnodes><hasinfos>true</hasinfos>" +
            "<time>1.5</time><name>Wymiana klockow</name><netPrice>150.00</netPrice></repairtime>";

        public static int Run(string[] args)
        {
            string username = args.Length > 0 ? args[0] : "123456K0001";

            Console.WriteLine("== requests");
            Console.WriteLine(InputGenerator.FleetZlePozLst("123456", "501"));
            Console.WriteLine(InputGenerator.GetRepairTimes("PL", 12345, "G1", 2, "OP-1", "T1"));
            Console.WriteLine(InputGenerator.ChangeUserPassword("PL", "123456", username, "old", "new"));
            Console.WriteLine(new UserManagementIG().ValidateEmail(username, "serwis@kowalski.example"));
            Console.WriteLine(new PaymentsIG().GetPayments("123456", "PL", "U1", "PL", "NEW"));

            Console.WriteLine("== customer info");
            KhInfo kh = new KhInfo().SerializeSingleWebserviceResult(KhInfoReply);
            Console.WriteLine(kh.KhKod + " " + kh.Naz + " e-mail=" + kh.AdrInt + " branches=" + string.Join(",", kh.KhFilie)
                + " currencies=" + string.Join(",", kh.CurrencyList) + " default=" + kh.DefaultCurrency + " cash=" + kh.IcPremiaCash
                + " route=" + kh.RouteList[0].IcRouteId + "@" + kh.RouteList[0].Departure.ToString("yyyy-MM-dd") + " BZ=" + string.Join(",", kh.BZlist));
            var erpKh = new ERPKhInfo().SerializeSingleWebserviceResult(KhInfoReply);
            Console.WriteLine("BrisaTia.DATA: " + erpKh.KhKod + " branches=" + string.Join(",", erpKh.KhFilie) + " BZ=" + string.Join(",", erpKh.BZlist)
                + " route=" + erpKh.RouteList[0].IcRouteId + " " + erpKh.RouteList[0].Description);

            Console.WriteLine("== sales documents");
            foreach (var doc in new ERPDokSp().SerializeWebserviceResult(SalesReply))
                Console.WriteLine(doc.Nr + " issued " + doc.DatW.ToString("yyyy-MM-dd") + " due " + doc.DatPl?.ToString("yyyy-MM-dd") + " net=" + doc.WarN + " gross=" + doc.WarB);
            foreach (var line in new ERPPDokSp().SerializePDokSpResult(SalesLinesReply))
                Console.WriteLine("  " + line.Elp + " " + line.Eindeks + " (" + line.SearchIndex + ") net=" + line.Ecenaspr + " vat " + line.EvatPercent + "% = " + line.Evat
                    + " gross=" + line.Ecenabr + (line.Barcodes != null ? " barcodes=" + string.Join("|", line.Barcodes) : ""));

            Console.WriteLine("== orders");
            foreach (var order in new DokZa().SerializeWebserviceResult(OrdersReply))
                Console.WriteLine(order.Nr + " payer=" + order.Kh_kod_pla + " recipient=" + order.Kh_kod_odb + " net=" + order.War + " vat=" + order.WarV
                    + " confirmed=" + order.Potwierdzone + " " + order.DatP.ToString("yyyy-MM-dd"));
            foreach (var line in new ERPPDokZa().SerializeWebserviceResult(OrderLinesReply))
                Console.WriteLine("  " + line.Lp + " " + line.KodP + " (" + line.SearchIndex + ") net=" + line.CenS + " vat=" + line.Vat + " gross=" + line.CenSB + " at " + line.DateTime.ToString("s"));

            Console.WriteLine("== payments");
            var payment = new TransactionAggregate("123456", "PLN", "Auto Serwis Kowalski", "5250000000", "", "Warszawa", "Polna", "1", "", "00-001",
                "PL", "Polska", "22 000 00 00", "", "serwis@kowalski.example", "FV/1/2024", "Zaplata");
            payment.SetPersonName("Jan", "Kowalski");
            payment.SetCompleteAddress("Polna 1, 00-001 Warszawa");
            payment.AddItem(new TransactionItemEntity(new DocumentIdentity("FV/1/2024", "FV", new DateTime(2024, 3, 1), SystemContext.SAFONR), 123.00m, "PLN"));
            payment.AddItem(new TransactionItemEntity(new DocumentIdentity("FV/2/2024", "FV", new DateTime(2024, 3, 2), SystemContext.OEBSNR), 27.50m, "PLN"));
            string paymentXml = payment.SerializeToXml();
            var back = new TransactionAggregate(paymentXml);
            Console.WriteLine(back.FirstName + " " + back.LastName + " " + back.KhCode + " items=" + back.List.Count + " total=" + back.TotalAmount + " "
                + string.Join(",", back.List.Select(i => i.Identity.Number + "/" + i.Identity.CreateDate.ToString("yyyy-MM-dd") + "/" + i.Identity.SystemContext + "=" + i.Amount)));
            Console.WriteLine(InputGenerator.CreatePayment(back, "U1", "PL").Length + " characters of createpayment request");

            Console.WriteLine("== fleet");
            foreach (var header in new ERPFleetHeader().SerializeWebserviceResult(FleetHeadersReply))
                Console.WriteLine(header.Numer + " " + header.NumerRej + " wsk=" + header.PojWsk + " status=" + header.StatusKod + " finished=" + header.IsFinishedDxFlag
                    + " attachment=" + header.HasAttachment + " case=" + header.IdSprawy);
            foreach (var item in new ERPFleetItem().SerializeWebserviceResult(FleetItemsReply))
                Console.WriteLine("  " + item.Lp + " " + item.Nazwa + " net=" + item.CenaN + " accepted=" + item.Akceptacja + " used=" + item.Wykorzystane);

            Console.WriteLine("== repair times");
            var repairTime = new ERPRepairTime(RepairTimeReply);
            var activity = new SyroZa.Entities.Estimate.WycenaCzynnosc(repairTime);
            Console.WriteLine(repairTime.Id + " " + repairTime.Name + " time=" + repairTime.Time + " price=" + repairTime.NetPrice + " children=" + repairTime.HasChildren
                + " -> " + activity.Typ + " x" + activity.Ile);

            Console.WriteLine("== search queries");
            var query = new ResultUniversalQueryBase();
            query.SetSearchByTow("T1");
            Print(query);
            query.SetSearchByIndeks(new[] { "OC 47/1", "W 712/73" });
            Print(query);
            query.SetSearchByBarcode("5901234123457");
            Print(query);
            query.SetSearchByTecDoc("OC47", "33");
            Print(query);
            query.SetAutomaticSearch("filtr oleju");
            Print(query);

            Console.WriteLine("== display entity");
            var row = new SyroZa.Entities.Result.Result
            {
                Tow = "T1", Indeks = "OC 47/1", Townazwa = "Filtr oleju", Pronazwa = "KNECHT", Szb = "ABCD", CalaIloscInt = 12,
                Ceny = new SyroZa.Entities.Result.Price { Tow = "T1", DN = 40m, DB = 49.2m, Vat = 23m },
                ArtDowList = new List<SyroZa.Entities.Result.Result>()
            };
            try
            {
                Console.WriteLine(RoundTrip(row));
            }
            catch (Exception ex) when (ex is TypeLoadException || ex is System.IO.FileNotFoundException)
            {
                Console.WriteLine("display entity needs WPF (PresentationCore), which Mono lacks: " + ex.GetType().Name);
            }

            Console.WriteLine("== customer");
            var customer = new Customer();
            customer.Fill(new AadUser { Username = username, DisplayName = "Jan Kowalski", Email = "jan@kowalski.example",
                Roles = new[] { "Catalogue" }, KhFilie = new List<string> { "F01", "F02" } });
            Console.WriteLine("AAD: " + customer.ShowName + " ksk=" + customer.KhKsk + " kraj=" + customer.Kraj + " navision=" + customer.IsNavisionClient
                + " branches=" + string.Join(",", customer.KhFilie.Select(f => f.FirKod)) + " currencies=" + (customer.CurrencyList != null ? string.Join(",", customer.CurrencyList) : "-"));
            customer.Fill(kh);
            Console.WriteLine("ERP: " + customer.ShowName + " kraj=" + customer.Kraj + " branches=" + string.Join(",", customer.KhFilie.Select(f => f.FirKod + ":" + f.FirNaz))
                + " BZ=" + string.Join(",", customer.BZstatusList) + " routes=" + customer.RouteList.Count);

            Console.WriteLine("== tyre editor");
            var tyre = new BrisaTia.Model.Fleet.Opona { Srednica = "16", Szerokosc = "205", Wysokosc = "55", MarkaNazwa = "Debica",
                Bieznik = "Presto", IndeksNosnosci = "91", IndeksPredkosci = "V", ZastosowanieOponyString = "Lato" };
            Console.WriteLine("filled=" + tyre.IsFilledWithData() + " canCopy=" + tyre.CanCopyTire + " valid=" + tyre.IsWholeTireValid);
            tyre.WysokoscBieznika = "7";
            tyre.IsBieznikValid = tyre.IsIndeksNosnosciValid = tyre.IsIndeksPredkosciValid = tyre.IsMarkaNazwaValid = tyre.IsSrednicaValid
                = tyre.IsSzerokoscValid = tyre.IsWysokoscValid = tyre.IsWysokoscBieznikaValid = tyre.IsZastosowanieOponyValid = true;
            Console.WriteLine("all fields valid: canCopy=" + tyre.CanCopyTire + " valid=" + tyre.IsWholeTireValid);
            return 0;
        }

        private static void Print(ResultUniversalQueryBase query)
        {
            Console.WriteLine(query.SearchType + ": " + string.Join(", ", query.QueryItems.Select(i => i.SearchString + (i.TecDocManufacturerId != null ? "@" + i.TecDocManufacturerId : ""))));
        }

        /// <summary>Business row to the display entity and back (kept apart: the display entity needs WPF).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RoundTrip(SyroZa.Entities.Result.Result row)
        {
            var display = new ResultEntityFactory().CreateResultEntityFromBussines(row);
            var business = display.ToBussinesEntity();
            return "display: " + display.Indeks + " " + display.Gennazwa + " szb=" + display.SzbU + display.SzbD + " -> business: " + business.Townazwa + " DN=" + business.Ceny.DN;
        }
    }
}
