/*
 * Reads RW documents that are linked through their order to a vehicle, returning the document id,
 * the RW number, the vehicle id and the registration number. The date range is inclusive at both
 * ends. The warehouse filter is added only when MagId is positive. Otherwise RW documents from all
 * warehouses are returned.
 */
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace plugin_ksiegowosc.Logic.Wspolne
{
    public class DokumentRwPojazd
    {
        private readonly string _connectionString;

        public DokumentRwPojazd(string connectionString)
        {
            _connectionString = connectionString;
        }

        public List<RwPojazdDto> PobierzDane(EksportParametry parametry)
        {
            // The SQL text changes only by the fixed warehouse condition, and the values are
            // passed as parameters. Only RW documents that have both an order and a vehicle are
            // returned, because both joins are inner joins.
            string sql = @"select 
    DOKN, D.NUMER NumerRw, P.POJ, NUMERREJ NrRej 
from 
    DOKN D 
    join ZAMN Z on D.ZAMN = Z.ZAMN
    join POJ P on Z.POJ = P.POJ
where 
    D.RODZAJ = 'RW'
    and D.DATADOK between @DataOd and @DataDo
    " + (parametry.MagId > 0 ? "and D.MAG = @MagId" : "") + @"
";

            var argumenty = new { DataOd = parametry.DataOd, DataDo = parametry.DataDo, MagId = parametry.MagId };
            using (SqlConnection conn = new SqlConnection(_connectionString))
            {
                
                // Dapper opens the connection for the query, and the using block disposes of it.
                // Columns are matched to RwPojazdDto properties by name, for example DOKN to Dokn
                // and POJ to Poj.
                return conn.Query<RwPojazdDto>(sql, argumenty).ToList();
            }
            
        }
    }

    public class RwPojazdDto
    {
        public decimal Dokn { get; set; }
        public string NumerRw { get; set; }
        public string NrRej { get; set; }
        public decimal Poj { get; set; }
    }
}
