/*
 * Holds process-wide settings: the connection string that the database code reads, and an accessor
 * for per-calendar sync tokens stored in the CFG table. Each token read or write opens its own
 * SqlConnection. It finds the row whose TYP equals a fixed key and whose WARTOSC equals the
 * calendar ID, and keeps the token in OPIS.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using System.Linq;
using Org.BouncyCastle.Security;
using GCv3.DTO;
using System.Collections.Generic;

namespace GCv3.Settings
{
    public class Settings
    {
        private static string _connectionString;
        public static string ConnectionString 
        {
            get
            {
                // Reading this before Main sets it, or when the setting is empty, throws instead
                // of opening a connection with a blank string.
                if (string.IsNullOrWhiteSpace(_connectionString)) throw new InvalidParameterException("Brak ustawionego Connection String dla Google Calendar");
                return _connectionString;
            }
            set { _connectionString = value; }
        }

        private static SyncTokenDbo _syncToken;
        public static SyncTokenDbo SyncToken
        {
            get
            {
                // Each read returns a new SyncTokenDbo, and all instances read and write the same
                // CFG rows.
                _syncToken = new SyncTokenDbo();
                return _syncToken;
            }
        }

        public class SyncTokenDbo
        {
            protected Dictionary<string, string> lista;

            private const string CfgKey = "google.calendar.syncToken";
            /// <summary>
            /// Indexing by calendar ID reads or upserts that calendar's token. For example,
            /// SyncToken["abc"] = "t1" stores t1 in OPIS of the row whose WARTOSC is abc.
            /// </summary>
            public string this[string callendarId]
            {
                get
                {
                    return Get(callendarId);
                }
                set
                {
                    Set(callendarId, value);
                }
            }

            private string Get(string calendarId)
            {
                using (var conn = new SqlConnection(ConnectionString))
                {
                    // Returns null when the calendar has no row. If several rows match, the first
                    // one returned wins.
                    return conn.Query<string>("select OPIS from CFG where TYP = '" + CfgKey + "' and WARTOSC = @cid", new { cid = calendarId }).FirstOrDefault();
                }
            }

            private void Set(string calendarId, string syncToken)
            {
                // The exists check matches only a sync token row for this calendar, so a CFG row
                // of another type with the same value does not block the insert.
                var query = @"
if exists (select 1 from CFG where TYP = '" + CfgKey + @"' and WARTOSC = @cid)
    update CFG set OPIS = @token where TYP = '" + CfgKey + @"' and WARTOSC = @cid
else
    insert into CFG (TYP, NAZWA, WARTOSC, OPIS) values ('" + CfgKey + "', 'Google Sync Token', @cid, @token)";

                using (var conn = new SqlConnection(ConnectionString))
                {
                    conn.Execute(query, new { cid = calendarId, token = syncToken });
                }
            }
        }

    }
}
