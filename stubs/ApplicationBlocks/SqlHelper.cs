// Stand-in for Microsoft.ApplicationBlocks.Data.SqlHelper (Data Access Application Block):
// only the overloads the project calls, each running its command through System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.ApplicationBlocks.Data
{
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        private static SqlCommand PrepareCommand(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand command = new SqlCommand(commandText, connection);
            command.Transaction = transaction;
            command.CommandType = commandType;
            if (commandParameters != null)
                foreach (SqlParameter p in commandParameters)
                    if (p != null)
                        command.Parameters.Add(p);
            return command;
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = PrepareCommand(connection, null, commandType, commandText, null))
                    return command.ExecuteNonQuery();
            }
        }

        /// <summary>The reader owns the connection it opens: closing the reader closes it.</summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            try
            {
                SqlCommand command = PrepareCommand(connection, null, commandType, commandText, commandParameters);
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
                return reader;
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public static SqlDataReader ExecuteReader(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlCommand command = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters);
            SqlDataReader reader = command.ExecuteReader();
            command.Parameters.Clear();
            return reader;
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        {
            return ExecuteDataset(connectionString, commandType, commandText, null);
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                return Fill(PrepareCommand(connection, null, commandType, commandText, commandParameters));
            }
        }

        public static DataSet ExecuteDataset(SqlTransaction transaction, CommandType commandType, string commandText)
        {
            return Fill(PrepareCommand(transaction.Connection, transaction, commandType, commandText, null));
        }

        private static DataSet Fill(SqlCommand command)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                adapter.Fill(ds);
            command.Parameters.Clear();
            return ds;
        }
    }
}
