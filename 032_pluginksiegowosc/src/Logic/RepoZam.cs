/*
 * Loads FVZ invoices dated within a range, optionally for one MAG, with the order lines linked to
 * them, returning one ZaliczkaInfo per invoice holding its lines.
 */
using Dapper;
using DAL;
using plugin_ksiegowosc.DTO;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace plugin_ksiegowosc.Logic
{
    public class RepoZam : IRepoZam
    {
        /// <summary>
        /// Each query opens its own connection from this.
        /// </summary>
        private SqlConnectionStringBuilder _sb;

        public RepoZam(string connectionString)
        {
            _sb = new SqlConnectionStringBuilder(connectionString);
        }

        public List<ZaliczkaInfo> DajZamowieniaDoZaliczek(DateTime dataOd, DateTime dataDo, int magId)
        {
            // Columns before SPLiT fill the invoice header, those after fill ZaliczkaInfoWiersz;
            // VAT is the order line's gross minus net.
            var sql = @"
select
	N.RACN, 
    N.NUMER FVZ,
	W.WALKOD,
	W.WART KURS,
	Z.WARTSB,
    '--' SPLiT,
	isnull(T.NAZWAK, T.INDEKS) NAZWA, 
	J.JMIKOD JM,
	P.ILOSC,
	P.CENASN,
	P.WARTSN,
	P.WARTSB-P.WARTSN VAT,
	V.RACKOD VATKOD
from 
    RACN N 
    join RACR R on N.RACN = R.RACN 
    join ZAMN Z on R.ZAMN = Z.ZAMN 
    join ZAMP P on P.ZAMN = Z.ZAMN
	join TOW T on T.TOW = P.TOW
	join JMI J on P.JMI = J.JMI
	join WAL W on W.WAL = N.WAL
    join VAT V on P.VAT = V.VAT
where 
    N.RODZAJ = 'FVZ'
    " + (magId > 0 ? "and N.MAG = @magId" : "") + @"
    and N.DATARAC between @dataOd and @dataDo";

            // A magId of zero or less adds no MAG condition; the dictionary lets all rows of one
            // RACN share a single header.
            var zaliczki = new Dictionary<decimal, ZaliczkaInfo>();
            // One mapped object comes back per row, so an invoice with three lines appears three
            // times; Distinct keeps its single shared instance.
            using (var conn = new SqlConnection(_sb.ConnectionString))
                return conn.Query<ZaliczkaInfo, ZaliczkaInfo.ZaliczkaInfoWiersz, ZaliczkaInfo>(sql,
                    map: (info, wiersz) =>
                    {
                        // The rows of one invoice are merged into its first header, which then
                        // holds all its lines.
                        if (!zaliczki.TryGetValue(info.RACN, out var zaliczka))
                            zaliczki.Add(info.RACN, zaliczka = info);
                        zaliczka.Wiersze.Add(wiersz);
                        return zaliczka;
                    },
                    param: new
                    {
                        dataOd,
                        dataDo,
                        magId
                    },
                    splitOn: "SPLiT").Distinct().ToList();

        }
    }
}
