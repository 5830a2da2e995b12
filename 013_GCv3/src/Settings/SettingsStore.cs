/*
 * Reads and writes key/value rows in the CFG table, mapping TYP to Key, NAZWA to Name, WARTOSC to
 * Value and the CFG column to Id. Set first looks up the existing row to choose between update and
 * insert. It then checks lengths against column sizes read once from sys.columns and cached for
 * the life of the process.
 */
using GCv3.DTO;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using TeldaNix;
using System.Collections.Generic;

namespace GCv3.Settings
{
    public class SettingsStore
    {
        public static Cfg Get(string key)
        {
            using (var conn = new SqlConnection(Settings.ConnectionString))
            {
                // Only one row per key is read. If several CFG rows share a TYP, which one comes
                // back is not fixed, since the query has no ORDER BY.
                return conn.Query<Cfg>(@"select top 1 CFG Id, TYP [Key], NAZWA Name, WARTOSC Value from CFG where TYP = @key", new { Key = key }).FirstOrDefault();
            }
        }

        public static List<string> GetMany(string key)
        {
            using (var conn = new SqlConnection(Settings.ConnectionString))
            {
                return conn.Query<Cfg>(@"select CFG Id, TYP [Key], NAZWA Name, WARTOSC Value from CFG where TYP = @key", new { Key = key }).Select(cfg => cfg.Value).ToList();
            }
        }

        public static string Get(string key, string defaultValue = null)
        {
            // With one argument, the overload without the optional parameter is chosen, so this
            // calls the Cfg-returning Get rather than itself.
            var cfg = Get(key);
            // An empty or whitespace Value counts as missing, so defaultValue is returned for it
            // just as for an absent row.
            if (cfg == null || string.IsNullOrWhiteSpace(cfg.Value))
                return defaultValue;

            return cfg.Value;
        }

        public static void Set(string key, string name, string value)
        {
            // Column sizes must be loaded before the checks below index _cfgSize.
            GetTableColumnSizes();
            var cfg = Get(key);
            if (cfg == null)
            {
                cfg = new Cfg { Key = key };
            }
            cfg.Name = name;
            cfg.Value = value;

            // Lengths are checked before anything is written, so an over-long key, name or value
            // changes no row. A null name or value throws here.
            if (key.Length > _cfgSize["TYP"]) throw new BusinessException($"Maksymalna długość 'CFG.TYP' to {_cfgSize["TYP"]} znaki (oczekiwana: {key.Length})");
            if (name.Length > _cfgSize["NAZWA"]) throw new BusinessException($"Maksymalna długość 'CFG.NAZWA' to {_cfgSize["NAZWA"]} znaki (oczekiwana: {name.Length})");
            if (value.Length > _cfgSize["WARTOSC"]) throw new BusinessException($"Maksymalna długość 'CFG.WARTOSC' to {_cfgSize["WARTOSC"]} znaki (oczekiwana: {value.Length})");

            string query;
            // A positive Id means the row was found by the lookup above and is updated in place;
            // otherwise a new row is inserted.
            if (cfg.Id > 0)
            {
                query = @"update CFG set TYP = @Key, NAZWA = @Name, WARTOSC = @Value where CFG = @Id";
            }
            else
            {
                query = @"insert into CFG (TYP, NAZWA, WARTOSC) values (@Key, @Name, @Value)";
            }

            using (var conn = new SqlConnection(Settings.ConnectionString))
            {
                conn.Execute(query, cfg);
            }
        }
        
        private static Dictionary<string, int> _cfgSize;
        private static void GetTableColumnSizes()
        {
            // The sizes are cached after the first call and not reloaded, so a column resize is
            // seen only after a restart.
            if (_cfgSize != null) return;

            using (var conn = new SqlConnection(Settings.ConnectionString))
            {
                var ds = conn.Query<TableColumns>(@"select name, max_length Lenght from sys.columns where object_id = object_id('CFG')");
                // Lenght is filled from the max_length alias. If the CFG table lacked a column
                // such as TYP, the checks in Set would throw KeyNotFoundException.
                _cfgSize = ds.ToDictionary(x => x.Name, x => x.Lenght);
            }
        }

        internal class TableColumns
        {
            public string Name { get; set; }
            public int Lenght { get; set; }
        }
    }
}
