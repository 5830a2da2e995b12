/*
 * Wraps a provider command so callers set text, type, timeout, connection and a ParameterList once
 * and then run it. The concrete command object is built lazily from the connection's driver type.
 * Its properties are pushed through reflection by name, while parameters are copied in and output
 * values copied back with typed SqlClient calls. Each Execute method follows the same order: set
 * the wait cursor, copy CommandText, CommandTimeout and CommandType, rebuild parameters, open the
 * connection in automatic mode, execute, read outputs, close if allowed and reset the cursor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;

namespace IXVONO.Data
{
    /// <summary>
    /// Command used for make query to DB.
    /// </summary>
    [ToolboxBitmap(typeof(System.Data.SqlClient.SqlCommand))]
    public class ICCommand : Component
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These settings reach the provider command only when an Execute method copies them over,
        /// so changing them between calls takes effect on the next call.
        /// </summary>
        private string _commandText = "";
        private int _commandTimeout = 30;
        private CommandType _commandType = CommandType.Text;
        private ICConnection _connection;
        private OpenType _openConnectionType;
        /// <summary>
        /// Created once and then reused, so it stays bound to the connection that was current at
        /// its first use; assigning Connection later does not rebuild it.
        /// </summary>
        private object _command;
        private ParameterList _parameters;
        
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof (IXVONO.Data.Design.About), typeof (System.Drawing.Design.UITypeEditor))]
        [ReadOnly(true)]
        public string Copyright
        {
            get { return "IXVONO Developer Team"; }
        }

        [Category("Connection")]
        [Description("DB Connection.")]
        public ICConnection Connection
        {
            // Lazily creates a default ICConnection, so reading Connection never yields null. The
            // instance made on first read is kept unless a later set replaces it.
            get
            {
                if (_connection == null)
                    _connection = new ICConnection();
                return _connection;
            }
            set { _connection = value; }
        }

        /// <summary>
        /// Automatic makes each Execute method open the connection itself and close it afterwards
        /// unless AutokillConnection is set. Any other value leaves opening and closing to the
        /// caller.
        /// </summary>
        [Category("Connection")]
        [DefaultValue(OpenType.Automatic)]
        [Description("Sposób otwierania połączania do DB.")]
        public OpenType OpenConnectionType
        {
            get { return _openConnectionType; }
            set { _openConnectionType = value; }
        }

        /// <summary>
        /// Internal (sql or other) command object.
        /// </summary>
        [Browsable(false)]
        [Category("Command")]
        [Description("DB command.")]
        internal object Command
        {
            // Built on first read by InitializeCommand from Connection.DatabaseDriver.
            get
            {
                if (_command == null)
                    InitializeCommand();
                return _command;
            }
        }

        [Category("Command")]
        [Description(
              "Zapytanie lub procedura do wykonania. Parametry przekazywane do procedury muszą być podane bez nawiasów."
              )]
        [Editor(typeof (IXVONO.Data.Design.SqlEditor), typeof (System.Drawing.Design.UITypeEditor))]
        public string CommandText
        {
            get { return _commandText; }
            set { _commandText = value; }
        }

        /// <summary>
        /// Lazily created. PrepareParameters reads this same list before execution and
        /// ReadOutputParameters writes into it afterwards, so callers read output values from it
        /// after an Execute call.
        /// </summary>
        [Browsable(false)]
        public ParameterList Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = new ParameterList();
                return _parameters;
            }
            set { _parameters = value; }
        }

        [Category("Command")]
        [DefaultValue(30)]
        [Description("Czas oczekiwania na wykonanie komendy, lub generację błędu.")]
        public int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        [Category("Command")]
        [DefaultValue(CommandType.Text)]
        [Description("Typ komendy (tekst, procedura składowana, tabela).")]
        public CommandType CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region CONSTRUCTION AND CACHING

        /// <summary>
        /// Constructor.
        /// </summary>
        public ICCommand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ICCommand(ICConnection connection)
        {
            Connection = connection;
        }

        public ICCommand(ICConnection connection, string commandText) : this(connection)
        {
            CommandText = commandText;
        }
        /// <summary>
        /// Initialize internal command depending on connectipn type.
        /// </summary>
        private void InitializeCommand()
        {
            // The field is reset before the switch, so a driver other than MsSqlServer leaves
            // _command null rather than a previous object.
            _command = null;
            switch (Connection.DatabaseDriver)
            {
                case Common.DatabaseDriverType.MsSqlServer:
                    // Binds the SqlCommand to the object exposed by Connection.Connection, which
                    // the cast requires to be a SqlConnection.
                    _command = new System.Data.SqlClient.SqlCommand();
                    (_command as System.Data.SqlClient.SqlCommand).Connection = (System.Data.SqlClient.SqlConnection) Connection.Connection;
                    break;

            }
        }

        #endregion

        #region INVISIBLE SqlCommand features
        /// <summary>
        /// Get property.
        /// </summary>
        private object GetProperty(string propertyName)
        {
            // Looks up a public instance property by exact name on the runtime type of Command.
            Type t = Command.GetType();
            PropertyInfo p = t.GetProperty(propertyName);
            return p.GetValue(Command, null);
        }

        /// <summary>
        /// Set value to property.
        /// </summary>
        private void SetProperty(string propertyName, object value)
        {
            // SetValue needs the value to fit the property type. The Execute methods pass
            // CommandTimeout as a boxed int and CommandType as the enum, matching SqlCommand.
            Type t = Command.GetType();
            PropertyInfo p = t.GetProperty(propertyName);
            p.SetValue(Command, value, null);
        }
        /// <summary>
        /// Execute method without parameters.
        /// </summary>
        private object ExecuteMethod(string methodName)
        {
            Type t = Command.GetType();
            // Type.EmptyTypes selects the parameterless overload. The result comes back boxed, so
            // callers unbox it.
            MethodInfo m = t.GetMethod(methodName, Type.EmptyTypes);
            return m.Invoke(Command, null);
        }

        /// <summary>
        /// Prepare parameters for query.
        /// </summary>
        private void PrepareParameters()
        {
            if (Parameters.Count != 0)
            {
                string value = string.Empty;

                switch (Connection.DatabaseDriver)
                {
                    // The SqlCommand's collection is cleared first so each run sends the current
                    // list. Only ParameterSql entries are added; any other Parameter subclass is
                    // skipped.
                    case Common.DatabaseDriverType.MsSqlServer:
                        (Command as System.Data.SqlClient.SqlCommand).Parameters.Clear();
                        foreach (IXVONO.Data.Parameter p in Parameters)
                        {
                            if (p is IXVONO.Data.ParameterSql)
                            {
                                // AddWithValue infers the SQL type from p.Value. The direction is
                                // set afterwards from ParameterSql.Direction, so Output and
                                // InputOutput parameters get values back, e.g. a ParameterSql
                                // named @Total with Direction Output is filled by
                                // ReadOutputParameters.
                                System.Data.SqlClient.SqlParameter sqlp = (Command as System.Data.SqlClient.SqlCommand).Parameters.AddWithValue(p.ParameterName, p.Value);
                                sqlp.Direction = ((p as IXVONO.Data.ParameterSql).Direction);
                            }
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// Read value of output paramteres.
        /// </summary>
        private void ReadOutputParameters()
        {
            if (Parameters.Count != 0)
            {
                switch (Connection.DatabaseDriver)
                {
                    case Common.DatabaseDriverType.MsSqlServer:
                        // Copies back only Output and InputOutput values, finding the
                        // ParameterList entry by the SqlParameter's name. That name is the one
                        // PrepareParameters passed to AddWithValue.
                        foreach (System.Data.SqlClient.SqlParameter sqlp in (Command as System.Data.SqlClient.SqlCommand).Parameters)
                            if (sqlp.Direction == System.Data.ParameterDirection.InputOutput || sqlp.Direction == System.Data.ParameterDirection.Output)
                                Parameters[sqlp.ParameterName].Value = sqlp.Value;
                        break;
                }
            }
        }

        #endregion

        #region BASIC METHODS FROM SqlCommand

        /// <summary>
        /// Execute query and return number of row affected.
        /// </summary>
        public int ExecuteNonQuery()
        {
        
            // Shows the WinForms wait cursor for the call; the last step sets it back to Default.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      
            // Properties are copied on every call because the provider command is cached while the
            // public properties may change between calls.
            SetProperty("CommandText", CommandText);
            SetProperty("CommandTimeout", CommandTimeout);
            SetProperty("CommandType", CommandType);
            PrepareParameters();
            // In Automatic mode the connection is opened here. In other modes SqlCommand needs
            // Connection to be open already when the command runs.
            if (OpenConnectionType == OpenType.Automatic)
                Connection.Open();
            // The boxed int is SqlCommand's affected-row count, which is -1 for statements that
            // affect no rows in that sense, such as a SELECT.
            int temp = (int) (ExecuteMethod("ExecuteNonQuery"));
            ReadOutputParameters();
            // Closes only when both conditions hold: Automatic mode and AutokillConnection false.
            // Output values were read just before, while the connection was still open.
            if ((Connection.AutokillConnection == false) && (OpenConnectionType == OpenType.Automatic))
                Connection.Close();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return temp;
        }

        /// <summary>
        /// Execute query and save first colum first row to the result object.
        /// </summary>
        public object ExecuteScalar()
        {

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            SetProperty("CommandText", CommandText);
            SetProperty("CommandTimeout", CommandTimeout);
            SetProperty("CommandType", CommandType);
            PrepareParameters();
            if (OpenConnectionType == OpenType.Automatic)
                Connection.Open();
            // The result is the first column of the first row: null when there are no rows,
            // DBNull.Value when that cell is NULL.
            object temp = (ExecuteMethod("ExecuteScalar"));
            ReadOutputParameters();
            if ((Connection.AutokillConnection == false) && (OpenConnectionType == OpenType.Automatic))
                Connection.Close(); 
            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return temp;
        }
        /// <summary>
        /// Execute query and return value as a string object.
        /// </summary>
        public string ExecuteScalarString()
        {
            // A null result (no rows) stays null. Any other value, including DBNull.Value, goes
            // through Convert.ToString, which turns DBNull into an empty string.
            object temp = ExecuteScalar();
            if (temp == null)
                return null;
            return Convert.ToString(temp);
        }

        /// <summary>
        /// Execute query and return value as a Int32 object.
        /// </summary>
        public Int32 ExecuteScalarInt32()
        {
            object temp = ExecuteScalar();
            // Convert.ToInt32 maps null (no rows) to 0 and converts numbers and numeric strings.
            // It throws for DBNull.Value or non-numeric text.
            return Convert.ToInt32(temp);
        }

        #endregion BASIC METHODS FROM SqlCommand

    }
}
