/*
 * Holds up to four SQL texts in one designer component and passes the selected one to a linked
 * table adapter's SelectCommandText. The selected text is found by building a property name from
 * the index and reading that property by reflection. The adapter gets the text only when the index
 * or the adapter is assigned, so editing a SqlString property later leaves the adapter's command
 * as it was until the index is set again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using IXVONO.Data.Design;
using IXVONO.Data;

namespace IXVONO.Controls
{
    [ToolboxBitmap("global::IC.Properties.Resources.lista_sql_16")]
    public class ICSqlStringWarehouse : System.ComponentModel.Component
    {

        private string _sqlString1 = string.Empty;
        private string _sqlString2 = string.Empty;
        private string _sqlString3 = string.Empty;
        private string _sqlString4 = string.Empty;
        /// <summary>
        /// Starts at 1, so SqlString1 is the text in use until another index is chosen.
        /// </summary>
        private int _sqlStringIndex = 1;
        private ICTableAdapterUniversal _tableAdapter;

        [Browsable(true), Category("Data"), Description("Pierwszy (domyślny) SQL."), Editor(typeof(SqlEditor), typeof(UITypeEditor))]
        public string SqlString1 { get => _sqlString1; set => _sqlString1 = value; }

        [Browsable(true), Category("Data"), Description("Drugi SQL."), Editor(typeof(SqlEditor), typeof(UITypeEditor))]
        public string SqlString2 { get => _sqlString2; set => _sqlString2 = value; }

        [Browsable(true), Category("Data"), Description("Trzeci SQL."), Editor(typeof(SqlEditor), typeof(UITypeEditor))]
        public string SqlString3 { get => _sqlString3; set => _sqlString3 = value; }

        [Browsable(true), Category("Data"), Description("Czwarty SQL."), Editor(typeof(SqlEditor), typeof(UITypeEditor))]
        public string SqlString4 { get => _sqlString4; set => _sqlString4 = value; }

        [Browsable(false), ReadOnly(true)]
        public string CurrentSqlString
        {
            get
            {
                Type t = this.GetType();
                // Index 3 gives "SqlString3"; an index outside 1 to 4, such as 0 or 5, names no
                // property, so the getter returns an empty string.
                string name = "SqlString" + CurrentSqlStringIndex.ToString();
                PropertyInfo property = t.GetProperty(name);
                if (property == null) return string.Empty;
                return property.GetValue(this, null).ToString();
            }
        }

        [Browsable(false)]
        public int CurrentSqlStringIndex
        {
            get => _sqlStringIndex;
            set
            {
                _sqlStringIndex = value;
                // Setting the same index again still sends the current text, which passes on edits
                // made to the selected SqlString property.
                if (TableAdapter != null) TableAdapter.SelectCommandText = this.CurrentSqlString;
            }
        }

        [Browsable(true), Category("Data"), Description("TableAdapter powiązany z magazynem SQL-i.")]
        public ICTableAdapterUniversal TableAdapter { get => _tableAdapter; set { _tableAdapter = value; if (_tableAdapter != null) _tableAdapter.SelectCommandText = this.CurrentSqlString; } }
    }
}
