/*
 * Reads cash reports and payments for export. DajRaporty loads reports in the range with warehouse
 * and cashier codes, then calls DajZaplatyDlaRaportow with the same arguments. Scalaj then hands
 * each report its payments. Payments are loaded with their lines and contractors in one batch and
 * linked in memory. OkresDlaZaplatPobierzzRaportu decides whether payments inside a report are
 * picked by the report date or by their own date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient; 
using System.Linq;
using Dapper;
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Logic
{
    public class RepoZaplaty : IRepoZap
    {
        private SqlConnectionStringBuilder _sb;

        /// <summary>
        /// When true, payments in a report are taken when the report's DATARAP is in range,
        /// whatever their DATAZAP, and payments outside any report by DATAZAP. A report dated 31
        /// January holding a payment dated 2 February then counts for January; with false that
        /// payment falls into February.
        /// </summary>
        public bool OkresDlaZaplatPobierzzRaportu { get; set; } = true;

        public RepoZaplaty(SqlConnectionStringBuilder sb)
        {
            _sb = sb;
        }

        public RepoZaplaty(string connectionString)
        {
            _sb = new SqlConnectionStringBuilder(connectionString);
        }

        public List<RapK> DajRaporty(DateTime dataOd, DateTime dataDo, int magId)
        {
            // A positive magId is written into the SQL as a number; otherwise all warehouses are
            // read.
            var sql = $@"select 
R.*,
M.MAGKOD,
P.PRCKOD
from 
    RAPK R 
    left join MAG M on R.MAG = M.MAG 
    left join PRC P on R.PRC = P.PRC
where 
    DATARAP between @dataOd and @dataDo 
{(magId > 0 ? $"and R.MAG = {magId}" : "")}";

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                var raporty = db.Query<RapK>(sql, new { dataOd, dataDo }).ToList();

                // Runs on its own connection, separate from the one opened here.
                var zaplaty = DajZaplatyDlaRaportow(dataOd, dataDo, magId);

                Scalaj(raporty, zaplaty);

                return raporty;
            }            
        }

        private void Scalaj(List<RapK> raporty, List<ZapN> zaplaty)
        {
            string[] bank = new[] { "BP", "BP" };

            foreach (var rap in raporty)
            {
                // A payment goes into the report whose RAPK it matches; a "BP" payment outside any
                // report (RAPK 0) goes into the first report only, so it is exported once.
                rap.Rozliczenia = zaplaty.Where(z => z.RAPK == rap.RAPK || bank.Contains(z.RODZAJ) && z.RAPK == 0 && rap == raporty[0]).ToList();
            }
        }

        public List<ZapN> DajZaplatyDlaRaportow(DateTime dataOd, DateTime dataDo, int magId)
        {           
            string where = "where ";

            if (OkresDlaZaplatPobierzzRaportu)
            {
                where += @" ((Z.RAPK = 0 and Z.DATAZAP between @dataOd and @dataDo) or (Z.RAPK in (select distinct RAPK from RAPK where DATARAP between @dataOd and @dataDo)))";
            }
            else
            {
                where += " Z.DATAZAP between @dataOd and @dataDo";
            }
            
            where += magId > 0 ? " and Z.MAG = " + magId : "";

            // The same where text is repeated in all three statements. RODZAJ in the lines is
            // replaced by the dbo.translateSLO result, and RACN is taken from the line or else
            // from the payment's ZAPR row.
            var sql = $@"select * from ZAPN Z {where};
select 
    P.*,
    dbo.translateSLO('pay', 'method', P.RODZAJ) RODZAJ,
    isnull(P.RACN, R.RACN) RACN,
    R.ZAPR,
    N.NUMER RachunekNumer,
    N.WARTSB RAC_WARTSB,
    N.WARTZB RAC_WARTZB,
    N.TYP RAC_TYP,
    N.RODZAJ RAC_RODZAJ,
    C.PRCKOD,
    M.MAGKOD,
    K.NIP KTHNIP,
    N.NUMERRAC RAC_NUMER,
    N.DATARAC RAC_DATA
from 
    ZAPN Z 
    join ZAPP P on Z.ZAPN = P.ZAPN 
    left join ZAPR R on R.ZAPN = Z.ZAPN and R.RACN = isnull(P.RACN, R.RACN) 
    left join RACN N on isnull(P.RACN, R.RACN) = N.RACN 
    left join PRC C on C.PRC = Z.PRC
    left join MAG M on M.MAG = Z.MAG
    left join KTH K on Z.KTH = K.KTH
{where};
select distinct K.* from ZAPN Z join KTH K on Z.KTH = K.KTH {where}";

            using (var db = new SqlConnection(_sb.ConnectionString))
            {
                var reader = db.QueryMultiple(sql, new { dataOd, dataDo, magId });

                var zapn = reader.Read<ZapN>().ToList();
                var zapp = reader.Read<ZapP>().ToList();
                var kth = reader.Read<Kth>().ToList();

                return Scalaj(zapn, zapp, kth);
            }
        }

        /// <summary>
        /// Fills the payments in place and returns the same list. The contractor stays null when no
        /// KTH row matches.
        /// </summary>
        private List<ZapN> Scalaj(List<ZapN> zapn, List<ZapP> zapp, List<Kth> kthList)
        {
            foreach (var z in zapn)
            {
                z.Pozycje = zapp.Where(p => p.ZAPN == z.ZAPN).ToList();
                z.Kontrahent = kthList.FirstOrDefault(k => k.KTH == z.KTH);
            }

            return zapn;            
        }
    }
}
