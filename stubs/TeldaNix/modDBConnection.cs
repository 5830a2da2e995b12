// Stand-in for the host ERP program's database module (modDBConnection): the host keeps the connection
// string of the open database and runs single-value queries on it.
using System.Data.SqlClient;

namespace TeldaNix
{
    public static class modDBConnection
    {
        public static string ConnectionString { get; set; }

        public static object SQLValue(string sql)
        {
            using (var con = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
