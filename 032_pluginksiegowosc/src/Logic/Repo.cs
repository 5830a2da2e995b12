/*
 * Reads accounting data for export from a SQL Server database through Dapper. It loads sales
 * invoices with their currency, contractor, warehouse documents, VAT rows and corrected invoice,
 * and invoice lines with VAT rates, grouped for export. It also loads warehouse documents with
 * vehicle, contractor and warehouse, document lines with goods, the company record and advance
 * invoice numbers. Each public method opens its own connection from the stored builder, runs one
 * batch of selects and reads the result sets in batch order. An overloaded Scalaj then links the
 * rows in memory by key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using plugin_ksiegowosc.DTO;
using NLog;

namespace plugin_ksiegowosc.Logic
{
    public class Repo : IRepo
    {
        /// <summary>
        /// Every method builds a fresh SqlConnection from this; no connection is kept between
        /// calls.
        /// </summary>
        private SqlConnectionStringBuilder _sb;
        /// <summary>
        /// VAT rates loaded on the first DajPozycjeDokumentu call and kept for the life of the
        /// instance, so later changes to the VAT table are not seen by that method.
        /// </summary>
        private List<Vat> _vat;

        /// <summary>
        /// Merges invoice lines in DajPozycjeRachunku; the setter lets another grouping be plugged
        /// in.
        /// </summary>
        public IGrupowaniePozycji Grupajka { get; set; } = new GrupowaniePozycji();

        private readonly ILogger _log = LogManager.GetCurrentClassLogger();

        public Repo(SqlConnectionStringBuilder sb)
        {
            _sb = sb;
        }

        public Repo(string connectionString)
        {
            _sb = new SqlConnectionStringBuilder(connectionString);
        }       

        /// <summary>
        /// Returns invoices with STATUS above 1 dated in the range, optionally for one warehouse
        /// (magId 0 or less means all). With dataRealizacji the date used is DATAREAL, falling back
        /// to DATARAC. In that mode DATAREAL is first cleared on chosen invoice kinds, inside a
        /// transaction that is always rolled back. The reads therefore see the cleared values, but
        /// nothing is stored.
        /// </summary>
        public List<RacN> DajRachunki(DateTime dataOd, DateTime dataDo, int magId, bool dataRealizacji = false)
        {
            string magStr = magId > 0 ? "and R.MAG = @magId" : "";
            string daty = dataRealizacji ? "isnull(R.DATAREAL, R.DATARAC)" : "R.DATARAC";
            // warunki is reused in the last select with the "R." alias stripped, because that
            // subquery reads RACN without an alias.
            string warunki = $"{daty} between @dataOd and @dataDo";

            var updatekidatarealizacji = @"--** wszystkie korekty sprzedaży NIE mają daty realizacji 
    --** jak dojdzie pole do edycji DATAREAL (na korektach sprzedaży) to trzeba będzie to zmienić
update RACN set DATAREAL = null where TYP = 'R' and DATARAC between @dataOd and @dataDo; 

--** z jakichś przyczyn niektóre rachunki sprzedaży mimo podpiętego dok mag maja też ustawioną DATAREAL i nie koniecznie zgadza sie ona z rzeczywistością
--** chociaz to tez nie dokonca jest poprawnie: ksiegowo to powinno być min(DOKN.DATADOK, RACN.DATARAC)
update R set DATAREAL = null from RACN R join DOKN D on R.RACN = D.RACN where R.TYP = '+' and DATARAC between @dataOd and @dataDo

--** FVP mimo podpiętego WZ datę realizaji ma taka sama jak DATARAC (pod spodem jest korekta PF)
--** PF w ogole nie ma DATAREAL
update RACN set DATAREAL = null where RODZAJ in ('PF', 'FVP') and DATARAC between @dataOd and @dataDo;";

            // Six result sets, read back below in this order: invoices, currencies, warehouse
            // documents, VAT rows, contractors and the invoices referenced by RACNK. The GTU CTE
            // unions codes from lines with codes from the header attribute keyed jpk.gtu.racn, and
            // each invoice gets them joined into one comma-terminated string. OdBrutto is true
            // when the largest RACPNB among its lines is 'b' in either case. KoncowaDoZaliczki is
            // true when a RACR row exists.
            var sql = $@"
;with GTU as ( -- gtu z pozycji i gtu z nagłówka
    select P.RACN, P.GTU from RACP P join RACN R on R.RACN = P.RACN where nullif(GTU,'') is not null and {daty} between @dataOd and @dataDo group by P.RACN, P.GTU
  union
    select 
        R.RACN, A.WARTOSC 
    from 
        ATRP A 
        join RACN R on A.ROWID = R.RACN and A.ATRN = (select ATRN from ATRN where KLUCZ = 'jpk.gtu.racn')
    where 
        nullif(A.WARTOSC, '') is not null and {daty} between @dataOd and @dataDo
)
select 
    R.*, 
    cast(isnull(C.RACN, 0) as bit) KoncowaDoZaliczki,
    cast ((select case lower(max(RACPNB)) when 'b' then 1 else 0 end from RACP where RACN = R.RACN) as bit) OdBrutto,
    --(select case when RODZAJ = 'FZ' and len(rtrim(NUMERRAC)) > 1 then NUMERRAC else NUMER end from RACN where RACN = R.RACNK) NrOryginalu,
    (select NUMER from RACN where RACN = R.RACNR) NrParagonu,
    (select GTU+',' as 'data()' from GTU where RACN = R.RACN FOR XML PATH('')) GTU
from 
    RACN R 
    left join RACR C on R.RACN = C.RACN 
where 
    STATUS > 1 
    and {daty} between @dataOd and @dataDo {magStr} 
order by 
    NR; 
---
select W.* from WAL W join RACN R on R.WAL = W.WAL where {daty} between @dataOd and @dataDo {magStr}; 
---
select D.* from DOKN D join RACN R on R.RACN = D.RACN where {daty} between @dataOd and @dataDo {magStr}; 
---
select V.RACKOD VATKOD, V.RACKOD, V.NAZWA VATNAZWA, R.TYP, W.* from RACW W join RACN R on R.RACN = W.RACN join VAT V on V.VAT = W.VAT where {daty} between @dataOd and @dataDo {magStr}; 
---
select distinct K.* from KTH K join RACN R on R.KTH = K.KTH where {daty} between @dataOd and @dataDo {magStr}; 
---
select r.RACN, r.NUMER as NumerRachunkuKorygowanego, r.DATARAC as DataRachunkuKorygowanego, r.NUMERRAC NumerRachunkuKorygowanegoOryginalny from RACN R where RACN in (select RACNK from RACN where {warunki.Replace("R.", "")} {magStr});";
            _log.Trace(sql);

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                db.Open();

                // The transaction lets the DATAREAL updates and the selects share one view of the
                // data.
                var trans = db.BeginTransaction();

                try
                {
                    if (dataRealizacji)
                    {
                        // The update window is one month wider on each side. For example, 15 March
                        // to 31 March becomes 15 February to 30 April, since AddMonths clamps to
                        // the last day of the month.
                        db.Execute(updatekidatarealizacji, new { dataOd = dataOd.AddMonths(-1), dataDo = dataDo.AddMonths(1) }, trans);
                    }

                    var reader = db.QueryMultiple(sql, new { dataOd, dataDo, magId }, trans);

                    var racn = reader.Read<RacN>().ToList();
                    var wal = reader.Read<Wal>().ToList();
                    var doknList = reader.Read<DokN>().ToList();
                    var racv = reader.Read<RacV>().ToList();
                    var kth = reader.Read<Kth>().ToList();
                    var korekty = reader.Read<Korekta>().ToList();
                    Scalaj(racn, doknList, racv, wal, kth, korekty);
                    return racn;
                }
                finally
                {
                    // Runs on success and on exceptions alike, undoing the DATAREAL updates after
                    // the data has been read.
                    trans.Rollback();
                }
            }                       
        }

        /// <summary>
        /// Currency and contractor stay null when no row matches. SingleOrDefault throws if two
        /// referenced invoices share one RACN.
        /// </summary>
        private void Scalaj(List<RacN> racn, List<DokN> dokn, List<RacV> racv, List<Wal> wal, List<Kth> kth, List<Korekta> korekty)
        {
            racn.ForEach(rac =>
            {
                rac.Dokumenty = dokn.Where(d => d.RACN == rac.RACN).ToList();
                rac.Vaty = racv.Where(v => v.RACN == rac.RACN).ToList();
                rac.Waluta = wal.Where(w => w.WAL == rac.WAL).FirstOrDefault();
                rac.Kontrahent = kth.Where(k => k.KTH == rac.KTH).FirstOrDefault();
                rac.KorygowanyRachunek = korekty.SingleOrDefault(k => rac.RACNK == k.RACN);
            });
        }

        /// <summary>
        /// Loads the lines of one invoice with goods type and VAT rate. When KorygowanyRachunek is
        /// true, lines come from the KOREKTY_WSZYSTKIE_POZYCJE view, left-joined to RACP to add
        /// CENAZN and CENAZB. FZ and KFZ are returned ungrouped, and corrections are grouped by
        /// user rules. Other invoices are grouped by the price mode cast from the first character
        /// of KTHWYDRUK, so an empty KTHWYDRUK throws.
        /// </summary>
        public List<RacP> DajPozycjeRachunku(RacN rac)
        {                                                
            var kolumnaCen = rac.KorygowanyRachunek ? "PP.CENAZN, PP.CENAZB," : ""; // bez tego feler 'Invalid column name 'PP.CENAZN'.' z vew-a: KOREKTY_WSZYSTKIE_POZYCJE
            var tableName = rac.KorygowanyRachunek ? "KOREKTY_WSZYSTKIE_POZYCJE" : "RACP";
            var joinPorpozycji = rac.KorygowanyRachunek ? "left join RACP PP on P.RACP = PP.RACP" : ""; // p.RACP pobina tylko powiązanie korekta->pozycja

            var sql = $@"
select 
    T.TYP TypTowaru, 
    {kolumnaCen} 
    P.*
from 
    {tableName} P 
    join TOW T on P.TOW = T.TOW 
    {joinPorpozycji} 
where 
    P.RACN = @racn order by LP";

            var sql2 = @"select * from VAT";

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                db.Open();

                // Both statements go in one batch; the whole VAT table is read on every call.
                var reader = db.QueryMultiple(sql + ";" + sql2, new { racn = rac.RACN });

                var racpList = reader.Read<RacP>().ToList();

                var vatList = reader.Read<Vat>().ToList();

                Scalaj(racpList, vatList, rac.WAL);

                if (rac.RODZAJ == "FZ" || rac.RODZAJ == "KFZ")
                {
                    // faktury zaliczkowe eksportujemy normalnie bez grupowania
                    return racpList;
                }
                else if (rac.KorygowanyRachunek)
                {
                    var grupa = Grupajka.GrupowanieUzytkownika(racpList);
                    UsunPozycjeKorektyKtoreNicNieZmieniaja(grupa);
                    // Reached when grouping and zero-value removal leave no line; the exception
                    // carries the invoice id.
                    if (grupa.Count == 0) throw new Exception($"Brak pozycji dla rachunku! (id:{rac.RACN})");
                    return grupa; 
                }
                else 
                {
                    //** sprawdzamy jak maja byc wykazywane ceny na wydruku i wg. tego grupujemy pozycje na wyeksportowanym pliku.
                    var cenyNaDokumencie = (CoDrukowane)rac.KTHWYDRUK[0];
                    // zwracamy to co zapisane w wydruku
                    return Grupajka.Grupuj(racpList, cenyNaDokumencie);
                }
            }
        }

        private void UsunPozycjeKorektyKtoreNicNieZmieniaja(List<RacP> racpList)
        {            
            // Removes in place, so the grouped list passed in is shrunk and then returned.
            racpList.RemoveAll(p => p.WartoscBrutto == 0.0m); // taka pozycja nie ma sensu
        }

        /// <summary>
        /// Every line takes the invoice currency. Single throws when a line's VAT code matches no
        /// VAT row or more than one.
        /// </summary>
        private void Scalaj(List<RacP> racpList, List<Vat> vatList, decimal wal)
        {
            racpList.ForEach(p =>
            {
                p.WAL = wal;
                p.Vat = vatList.Where(v => v.VAT == p.VAT).Single();
            });
        }

        /// <summary>
        /// Warehouse documents with STATUS above 1 by DATADOK, optionally for one warehouse.
        /// NUMER_RAC and DATA_RAC come from a left join and are null for documents without an
        /// invoice. Vehicles are read through the document's order.
        /// </summary>
        public List<DokN> DajDokumenty(DateTime dataOd, DateTime dataDo, int magId)
        {
            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                db.Open();

                var magStr = magId > 0 ? "and D.MAG = @magId" : "";
                string warunki = $"D.DATADOK between @dataOd and @dataDo {magStr}";

                string sql = $@"select D.*, R.NUMER NUMER_RAC, R.DATARAC DATA_RAC from DOKN D left join RACN R on D.RACN = R.RACN where D.STATUS > 1 and {warunki};
select D.DOKN Tag, P.NUMERREJ, P.POJ from DOKN D join ZAMN Z on D.ZAMN = Z.ZAMN join POJ P on Z.POJ = P.POJ where {warunki};
select distinct K.* from DOKN D join KTH K on D.KTH = K.KTH where {warunki};
select * from MAG;
";

                var reader = db.QueryMultiple(sql, new { dataOd, dataDo, magId });

                var dokn = reader.Read<DokN>().ToList();
                var pojList = reader.Read<Poj>().ToList();
                var kth = reader.Read<Kth>().ToList();
                var magList = reader.Read<Mag>().ToList();

                Scalaj(dokn, pojList, kth, magList);

                return dokn;
            }
        }

        private void Scalaj(List<DokN> doknList, List<Poj> pojList, List<Kth> kthList, List<Mag> magList)
        {
            doknList.ForEach(d =>
            {
                // The vehicle row carries the document id in Tag, cast to decimal for the
                // comparison. It is null when the document has no order vehicle.
                d.PojazdPowiazany = pojList.Where(p => (decimal)p.Tag == d.DOKN).SingleOrDefault();
                // Single throws if the contractor or warehouse row is missing for a document.
                d.Kontrahent = kthList.Where(k => k.KTH == d.KTH).Single();
                d.Magazyn = magList.Where(m => m.MAG == d.MAG).Single();
            });
        }

        public List<Vat> DajStawkiVat()
        {
            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                return db.Query<Vat>("select * from VAT").ToList();
            }
        }

        public IEnumerable<DokP> DajPozycjeDokumentu(DokN dokN)
        {
            var sql = @"select * from DOKP where DOKN = @dokn;select distinct T.* from DOKP P join TOW T on P.TOW = T.TOW where P.DOKN = @dokn";

            // Filled once and reused by later calls on the same instance.
            if (_vat == null)
            {
                _vat = DajStawkiVat();
            }

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                db.Open();

                var reader = db.QueryMultiple(sql, new { dokn = dokN.DOKN });

                var dokpList = reader.Read<DokP>().ToList();

                var towList = reader.Read<Tow>().ToList();

                // Single throws when a line's goods or VAT row is missing or duplicated.
                Scalaj(dokpList, towList, _vat);

                return dokpList;
            }
        }

        public Fir DajDanePodmiotu()
        {
            const string sql = @"select FIR, NAZWA1, NAZWA2, NAZWA3, PANSTWO, MIASTO, KODPOCZT, ADRES, NIP, BANKNAZWA, BANKKONTO, REGON, PESEL, WALKOD, TELEFON1, TELEFON2, TELEFON3, FAX1, FAX2, FAX3, STRONAWWW, MAIL, KTH_KOD, WERSJA, BANKSWIFT, MIASTOSPRZ from FIR where FIR = 1";
            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                // QuerySingle throws unless exactly one FIR row with id 1 exists.
                return db.QuerySingle<Fir>(sql);
            }
        }

        private void Scalaj(List<DokP> dokpList, List<Tow> towList, List<Vat> vaty)
        {
            foreach (var p in dokpList)
            {
                p.Towar = towList.Where(t => t.TOW == p.TOW).Single();
                p.Vat = vaty.Where(v => v.VAT == p.VAT).Single();
            }
        }

        public IList<string> DajNumeryZaliczek(RacN racn)
        {
            // Finds invoices tied in RACR to any order (ZAMN) that the given invoice is tied to,
            // excluding kind FV. The given invoice itself is included when its kind is not FV.
            var sql = @"select NUMER from RACN where RACN in (select RACN from RACR where ZAMN in (select ZAMN from RACR where RACN = @racn)) and RODZAJ != 'FV'";

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                return db.Query<string>(sql, new { racn = racn.RACN }).ToList();
            }
        }
    }
}
