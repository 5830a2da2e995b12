/*
 * Stores typed settings as key, value and type strings in the first table of an XML file and reads
 * them back converted to their stored type. The constructor loads the file once. Every SetValue
 * rewrites the whole file, and the finalizer saves again, ignoring errors. GetValue and SetValue
 * both reuse the table's DefaultView with a row filter on key, so each call replaces the filter
 * set by the previous one.
 */
using System;
using System.Data;
using System.IO;
using IXVONO.Exception;

namespace IXVONO.Tools
{
    public class SettingsManager
    {
        private DataTable _dt;
        private string _fileName;

        /// <summary>
        /// The default name is relative, so it resolves against the process current directory.
        /// </summary>
        public SettingsManager()
            : this ("Settings.xml")
        {
        }
        
        public SettingsManager(string fileName)
        {
            _fileName = fileName; 
            FileInfo fi = new FileInfo(fileName);
            DataSet ds = new DataSet();
            if (fi.Exists)
                ds.ReadXml(fi.FullName);

            // A missing file, or a file without tables, gives a new table cfg whose key, value and
            // type columns are written as XML attributes.
            if (ds.Tables.Count > 0)
            {
                _dt = ds.Tables[0];
            }
            else
            {
                _dt = new DataTable("cfg");
                _dt.Columns.Add("key");
                _dt.Columns.Add("value");
                _dt.Columns.Add("type");
                _dt.Columns[0].ColumnMapping = MappingType.Attribute;
                _dt.Columns[1].ColumnMapping = MappingType.Attribute;
                _dt.Columns[2].ColumnMapping = MappingType.Attribute;
            }
        }

        ~SettingsManager()
        {
            try
            {
                Save();
            }
            catch (System.Exception)
            {
            }
        }
        
        public object GetValue(string keyName)
        {
            return GetValue(keyName, null);
        }
        
        public object GetValue(string keyName, object defaultValue)
        {
            if (_dt == null)    
                return defaultValue;
            // Single quotes in the key are doubled so the filter stays a valid string literal.
            _dt.DefaultView.RowFilter = "key = '" + EscapeFilterValue(keyName) + "'";

            if (_dt.DefaultView.Count > 0)
            {
                // The stored type name goes through Type.GetType and Convert.ChangeType.
                // SetValue("Port", 8080) stores "8080" and System.Int32, so GetValue("Port")
                // returns the int 8080.
                Type ty = Type.GetType(_dt.DefaultView[0].Row["type"].ToString());
                return Convert.ChangeType(_dt.DefaultView[0].Row["value"], ty);
            }
            return defaultValue;
        }
        
        public void SetValue(string keyName, object value)
        {
            _dt.DefaultView.RowFilter = "key = '" + EscapeFilterValue(keyName) + "'";
            // Any existing row for the key is removed first, so at most one row per key is kept.
            // The new row is then added and the file saved at once.
            if (_dt.DefaultView.Count > 0)
                _dt.Rows.Remove(_dt.DefaultView[0].Row);

            DataRow dr = _dt.NewRow();
            dr["key"] = keyName;
            // The value is stored via ToString with its type name, which does not include the
            // assembly. GetValue can only rebuild types that Type.GetType resolves from that name
            // and Convert.ChangeType supports.
            dr["value"] = value.ToString();
            dr["type"] = value.GetType().ToString();
            _dt.Rows.Add(dr);
            Save();
        }

        private static string EscapeFilterValue(string value)
        {
            // Null becomes an empty key, and it's becomes it''s.
            return (value ?? string.Empty).Replace("'", "''");
        }
        
        private DataTable GetSettings()
        {
            return _dt;
        }
        
        private void Save()
        {
            if (_dt != null)
            {
                try
                {
                    // Writes the table with writeHierarchy true, replacing the file's contents.
                    _dt.WriteXml(_fileName, true);
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
            else 
                throw new ICException("File name is null");
        }
    }
}
