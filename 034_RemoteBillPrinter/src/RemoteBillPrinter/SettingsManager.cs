/*
 * Persists settings as rows of key, value and type attributes in a DataTable that is loaded from
 * an XML file and written back to it. The constructor reads the file if it exists and silently
 * ignores read errors. Otherwise it builds an empty table named var with three attribute-mapped
 * columns. GetValue filters the table's default view by key and converts the stored value back to
 * its recorded type. SetValue replaces any row with the same key and immediately saves the whole
 * table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace RemoteBillPrinter
{
    class SettingsManager : ISettingsStore
    {
        public string FilePath { get => filePath; set => filePath = value; }

        private DataTable _dt;
        private string filePath = "";

        public SettingsManager(string filePath)
        {
            this.filePath = filePath;
            FileInfo f = new FileInfo(filePath);
            DataSet ds = new DataSet();
            ds.Namespace = "Settings";
            try
            {
                if (f.Exists)
                {
                    // A missing or unreadable file leaves the DataSet with no tables, so the empty
                    // fallback table is built and defaults are returned until the first SetValue
                    // saves.
                    ds.ReadXml(f.FullName);
                }
            }
            catch (Exception)
            {
                
            }
            if (ds.Tables.Count > 0)
            {
                // Only the first table is used, and its key, value and type columns are expected
                // as written by Save.
                this._dt = ds.Tables[0];
            }
            else
            {
                this._dt = new DataTable("var");
                _dt.Columns.Add("key");
                _dt.Columns[0].ColumnMapping = MappingType.Attribute;
                _dt.Columns.Add("value");
                _dt.Columns[1].ColumnMapping = MappingType.Attribute;
                _dt.Columns.Add("type");
                _dt.Columns[2].ColumnMapping = MappingType.Attribute;
            }
        }

        /// <summary>
        /// Defaults to settings.xml in the application's startup folder.
        /// </summary>
        public SettingsManager() : this(Application.StartupPath + "\\settings.xml")
        {
            
        }

        public object GetValue(string keyName)
        {
            return GetValue(keyName, null);
        }
        
        public object GetValue(string keyName, object defaultValue)
        {
            if (_dt == null)
            {
                return defaultValue;
            }
            // The filter stays set on the shared DefaultView after this call, and SetValue also
            // uses that view.
            _dt.DefaultView.RowFilter = "key = '" + keyName + "'";
            if (_dt.DefaultView.Count > 0)
            {
                // type holds the name from GetType().ToString(), for example System.Int32. For a
                // stored 9600, Convert.ChangeType returns the int 9600; an unresolvable name
                // yields defaultValue.
                Type vType = Type.GetType(_dt.DefaultView[0].Row["type"].ToString());
                if (vType == null)
                    return defaultValue;
                else
                    return Convert.ChangeType(_dt.DefaultView[0].Row["value"], vType);
            }
            else
            {
                return defaultValue;
            }
        }

        public void SetValue(string keyName, object value)
        {
            // Null is ignored, so this method cannot clear a key.
            if (value == null)
            {
                return;
            }
            _dt.DefaultView.RowFilter = "key = '" + keyName + "'";
            if (_dt.DefaultView.Count > 0)
            {
                // Removing the old row first keeps at most one row per key as long as every write
                // goes through here.
                _dt.Rows.Remove(_dt.DefaultView[0].Row);
            }
            DataRow newDataRow = _dt.NewRow();
            newDataRow["key"] = keyName;
            newDataRow["value"] = value;
            newDataRow["type"] = value.GetType().ToString();
            _dt.Rows.Add(newDataRow);
            // Each call rewrites the whole file.
            this.Save();
        }

        public DataTable GetSettings()
        {
            return this._dt;
        }

        public void Save()
        {
            // Writes the current table over filePath; any I/O exception propagates to the caller.
            _dt.WriteXml(filePath,true);             
        }
    }
}
