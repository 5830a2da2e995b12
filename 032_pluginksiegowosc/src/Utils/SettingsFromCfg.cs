/*
 * Reads and writes plugin settings as rows of the CFG table keyed by TYP, with one property per
 * setting whose name serves as the key. Getters query the table on every access and fall back to a
 * default when no row exists. Setters look the row up first, then update it if found or insert a
 * new one.
 */
using Dapper;
using System.Data.SqlClient;
using System.Linq;

namespace plugin_ksiegowosc.Utils
{
    public class SettingsFromCfg
    {
        private readonly string _connectionString;
        private class Cfg
        {
            public int Id { get; protected set; }
            public string Key { get; set; }
            public string Name { get; set; }
            public string Value { get; set; }
        }
        public SettingsFromCfg(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string OptimaBazaDocelowa
        {
            // With no row, the value defaults to BIURO.
            get { return Get(nameof(OptimaBazaDocelowa))?.Value ?? "BIURO"; }
            set { Set(nameof(OptimaBazaDocelowa), "Plugins", value); }
        }

        public bool NaDokumentachRwNrRej
        {
            get
            {
                var val = Get(nameof(NaDokumentachRwNrRej));
                if (val == null)
                    return false;
                // Values are stored through bool.ToString, so they read back as True or False; any
                // other text makes bool.Parse throw.
                return bool.Parse(val.Value);
            }
            set { Set(nameof(NaDokumentachRwNrRej), "Plugin", value.ToString()); }
        }
        public bool EppDoubleQuotes
        {
            get
            {
                var val = Get(nameof(EppDoubleQuotes));
                if (val == null)
                    return false;
                return bool.Parse(val.Value);
            }
            set { Set(nameof(EppDoubleQuotes), "Plugin", value.ToString()); }
        }
        public int EppCelKomunikacji
        {
            get
            {
                var val = Get(nameof(EppCelKomunikacji));
                if (val == null)
                    return 0;
                return int.Parse(val.Value);
            }
            set { Set(nameof(EppCelKomunikacji), "Plugin Epp Cel Komunikacji", value.ToString()); }
        }

        private Cfg Get(string key, string defaultValue = null)
        {
            using (var conn = new SqlConnection(_connectionString))
            {
                // Columns are aliased to Cfg's property names so Dapper can map them, and top 1
                // picks a single row if several share the key.
                return conn.Query<Cfg>(
                    "select top 1 CFG Id, TYP [Key], NAZWA Name, WARTOSC Value " +
                    "from CFG " +
                    "where TYP = @key",
                    new { key = key })
                .FirstOrDefault();
            }
        }

        private void Set(string key, string name, string value)
        {
            // Name is overwritten on every save with the label passed by the property.
            var cfg = Get(key) ?? new Cfg { Key = key };
            cfg.Name = name;
            cfg.Value = value;

            string sql;
            // A row not found by Get leaves Id at 0, which selects the insert.
            if (cfg.Id > 0)
                sql = "update CFG set TYP = @Key, NAZWA = @Name, WARTOSC = @Value where CFG = @Id";
            else
                sql = "insert into CFG (TYP, NAZWA, WARTOSC) values (@Key, @Name, @Value)";

            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Execute(sql, cfg);
            }
        }
    }
}
