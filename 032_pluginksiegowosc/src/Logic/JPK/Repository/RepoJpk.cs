/*
 * Reads company and JPK settings from the accounting database with Dapper, opening a new
 * SqlConnection from the stored builder on every call, so no connection stays open between calls.
 * DajPodmiot builds the reporting subject and its Polish address from the FIR and JPK tables,
 * DajAtrybuty pivots the JPK attributes of one invoice into one row, DajKodUrzedu returns the tax
 * office code and DajMagazyny lists warehouses. The methods share no state besides the connection
 * string, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Dapper;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.JPK;

namespace plugin_ksiegowosc.Logic.JPK.Repository
{
    public class RepoJpk : IRepoJpk
    {
        /// <summary>
        /// Only the ConnectionString of this builder is read; each query builds its own connection
        /// from it.
        /// </summary>
        private readonly SqlConnectionStringBuilder _sb;

        public RepoJpk(SqlConnectionStringBuilder sb)
        {
            _sb = sb;
        }

        public RepoJpk(string connectionString)
        {
            _sb = new SqlConnectionStringBuilder(connectionString);
        }

        public JpkPodmiot DajPodmiot()
        {
            // Both statements cross-join FIR row 1 with JPK. The first result set fills Podmiot,
            // with J.* adding every JPK column for mapping by name, and the second fills the
            // address through the column aliases.
            string SQL = "select top 1 NIP, REGON, NAZWA2 + ' ' + NAZWA3 PelnaNazwa, J.* from FIR F, JPK J where F.FIR = 1;" +
                         "\r\nselect \r\n    J.KODKRAJU KodKraju,\r\n    J.WOJEW Wojewodztwo,\r\n    J.POWIAT Powiat,\r\n" +
                         "    J.GMINA Gmina,\r\n    J.ULICA Ulica,\r\n    J.NRDOM NrDomu,\r\n    J.NRLOK NrLokalu,\r\n    " +
                         "J.MIEJSC Miejscowosc,\r\n    J.KODPOCZT KodPocztowy,\r\n    J.POCZTA Poczta\r\nfrom FIR F, JPK J where F.FIR = 1;";
            var jpkPodmiot = new JpkPodmiot();
            try
            {

                using (var conn = new SqlConnection(_sb.ConnectionString))
                {
                    var multiQuery = conn.QueryMultiple(SQL);
                    // Single throws when a result set is empty, or when JPK holds more than one
                    // row, since the second query has no top 1; the catch below turns each of
                    // these into the user-facing message.
                    jpkPodmiot.Podmiot = multiQuery.Read<Podmiot>(true).Single();
                    jpkPodmiot.AdresPodmiotu = multiQuery.Read<AdresPolski>(true).Single();
                }

                // Keeps only digits and plus signs, so "PL 123-456-78-90" becomes "1234567890"; a
                // null NIP makes Regex.Replace throw, which also ends in the catch.
                jpkPodmiot.Podmiot.NIP = Regex.Replace(jpkPodmiot.Podmiot.NIP, @"[^\d+]", "");
                return jpkPodmiot;
            }
            catch (Exception e)
            {
                // Any failure, including a lost connection, is reported as missing company data,
                // with the original exception kept as the inner exception.
                throw new Exception("Brak danych na temat podmiotu. Proszę przejść do 'Danye firmy' i uzupełnić informacje na zakładce 'Dane do JPK'", e);
            }
        }

        public AtrybutyJpk DajAtrybuty(RacN rac)
        {
            // Attribute definitions in ATRN whose keys start with "jpk." give one row per key with
            // the prefix removed, and a value in ATRP for the row id @racn overrides the default
            // WARTOSCD. The pivot turns these rows into one row of named columns: keys outside the
            // eleven listed are ignored, and a listed key with no definition gives NULL in its
            // column.
            string SQL = "select \r\n    @racn RACN,\r\n    cast([metoda_kasowa] as bit) MetodaKasowa, \r\n    cast([samofakt] as bit) Samofakturowanie,\r\n    cast([sprz_auta] as bit) SprzedazAuta,\r\n    cast([towary_zwolnione] as bit) TowaryZwolnione,\r\n    cast([trojstronna] as bit) TransakcjaTrojstronna,\r\n    cast([data_dopuszczenia] as datetime) SprzedazAutaDataDopuszczenia,\r\n    cast([przebieg] as int) SprzedazAutaPrzebieg,\r\n    cast([rbh] as int) SprzedazAutaGodzinyRobocze,\r\n    cast([przepis] as varchar(256)) TowaryZwolnioneUstawa,\r\n    cast([dyrektywa] as varchar(256)) TowaryZwolnioneDyrektywa,\r\n    cast([inna_podstawa] as varchar(256)) TowaryZwolnioneInne\r\nfrom\r\n    (select replace(A.KLUCZ, 'jpk.', '') KLUCZ, isnull(P.WARTOSC, A.WARTOSCD) WARTOSC from ATRN A left join ATRP P on A.ATRN = P.ATRN and P.ROWID = @racn where A.KLUCZ like 'jpk.%') X\r\npivot (\r\n    max(WARTOSC) for KLUCZ in ([metoda_kasowa], [samofakt], [sprz_auta], [towary_zwolnione], [trojstronna], [data_dopuszczenia], [przebieg], [rbh], [przepis], [dyrektywa], [inna_podstawa]) \r\n) as ATRYBUTY";

            using (var conn = new SqlConnection(_sb.ConnectionString))
            {
                // AtrybutyJpk properties are filled by matching the column aliases in the query.
                return conn.QueryFirstOrDefault<AtrybutyJpk>(SQL, new { rac.RACN });
            }
        }

        public string DajKodUrzedu()
        {
            string SQL = "select KODURZEDU from JPK";
            using (SqlConnection conn = new SqlConnection(_sb.ConnectionString))
            {
                var x = conn.QueryFirstOrDefault<string>(SQL);
                // Prepends a single zero to codes shorter than four characters, so "271" becomes
                // "0271".
                if(x.Length < 4)
                {
                    x = "0" + x;
                }
                return x;
            }
        }

        public List<Mag> DajMagazyny()
        {
            string sql = "select * from MAG";
            using (SqlConnection conn = new SqlConnection(_sb.ConnectionString))
            {
                // Mag properties are filled by column name from every MAG row.
                return conn.Query<Mag>(sql).ToList();
            }
        }
    }
}
