using System.Data;
using System.Data.OleDb;
using IXVONO.Data;
using System.Windows.Forms;
using IXVONO.Exception;

namespace IXVONO.Data
{
    /// <summary>
    /// Holds SQL text or an Oracle function as its value, always with Input direction.
    /// </summary>
    public class ParameterSqlLiteral : ParameterSql
    {
        #region Constructor
        /// <summary>
        /// Klasa parametru wyliczanego za pomocą kwerendy SQL.
        /// </summary>
        /// <param name="parameterName">Nazwa parametru.</param>
        /// <param name="parameterValue">Zapytanie SQL lub funkcja Oracle.</param>
        public ParameterSqlLiteral(string parameterName, string parameterValue)
            : base(parameterName, parameterValue, ParameterDirection.Input)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Tworzenie kopii parametru.
        /// </summary>
        public override Parameter Clone()
        {
            // The value is stored as text, so the clone keeps the string form. A null value throws
            // here.
            return new ParameterSqlLiteral(ParameterName, Value.ToString());
        }
        #endregion
    }

    public class ParameterSqlLocal : ParameterSql
    {
        #region Constructors
        /// <summary>
        /// Klasa parametru lokalnego.
        /// </summary>
        /// <param name="name">Nazwa parametru bez prefiksu.</param>
        public ParameterSqlLocal(string name, string value)
            : base(name, value, ParameterDirection.Input)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// The clone is a new local parameter with the same name and the value as text, so changing
        /// it leaves the source untouched.
        /// </summary>
        public override Parameter Clone()
        {
            return new ParameterSqlLocal(ParameterName, Value.ToString());
        }
        #endregion
    }
}
