/*
 * Wraps one database connection object as a designer component. The concrete connection is chosen
 * by DatabaseDriver, and only MsSqlServer creates one, a SqlConnection. It is stored as a plain
 * object, so its State, ConnectionString, Open and Close members are reached through reflection.
 * Open copies ConnectionString into that object just before opening and, when AutokillConnection
 * is on, restarts a Windows Forms timer. Close only closes at once when autokill is off; otherwise
 * the timer's tick calls CloseImmediately after AutokillConnectionTime seconds without a new Open.
 * UserName, Password and DataSource are parsed out of the connection string text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Reflection;


namespace IXVONO.Data
{
    #region enums...

    #endregion

    [ToolboxBitmap(typeof(SqlConnection))]
    public class ICConnection : Component
    {
        #region Propoerites...
        [Category("About...")]
        [Description("Copyright.")]
        [Editor(typeof(Design.About), typeof(System.Drawing.Design.UITypeEditor))]
        [ReadOnly(true)]
        public string Copyright
        {
            get
            {
                return "IXVONO Developer Team";
            }
        }
        #endregion

        #region Connection...

        private IContainer components = null;
        private Common.DatabaseDriverType _databaseDriver;
        /// <summary>
        /// Holds the driver-specific connection, typed as object so every access goes through
        /// GetProperty, SetProperty and ExecuteMethod. It is created when DatabaseDriver is set, or
        /// lazily on the first read of Connection.
        /// </summary>
        private object _connection;
        /// <summary>
        /// Only copied into the real connection object inside Open. Editing it while a connection
        /// is open has no effect until the next Open that finds the connection closed.
        /// </summary>
        private string _connectionString = "Data Source=;";
        private bool _autokillConnection = true;
        /// <summary>
        /// Seconds. It is multiplied by 1000 once, when AutokillTimer is first created.
        /// </summary>
        private int _autokillConnectionTime = 600;

        /// <summary>Konstruktor</summary>
        /// <param name="connectionString">ConnectionString do bazy danych</param>
        public ICConnection(string connectionString) : this()
        {
            // The setter only stores the string; nothing is opened or rebuilt here.
            this.ConnectionString = connectionString;
        }

        /// <summary>Inicjuje obiekt 'Connection'. Na podstawie typu drivera tworzony jest odpowiedni obiekt 'Connection'.</summary>
        private void InitializeConnection()
        {
            //Jeżeli połączenie było otwarte i zmienia się 'Driver' zamykam połączenie.
            if (this._connection != null && this.IsOpen)
            {
                this.Close();
            }

            // Only the MsSqlServer case assigns a new object. For any other driver value,
            // _connection keeps whatever it held before, possibly null.
            switch (this.DatabaseDriver)
            {
                case Common.DatabaseDriverType.MsSqlServer:
                    this._connection = new SqlConnection(this.ConnectionString);
                    break;
            }
        }
        #endregion

        #region Autokill connection...

        [Browsable(false)]
        public string UserName
        {
            get
            {
                // Searches the raw connection string for the literal marker, spaces included, up
                // to the next ';' using Tools.String.FindText; the result depends on the string
                // being written in that exact form.
                return IXVONO.Tools.String.FindText(ConnectionString, "User Id =", ";", false, false);
            }
        }
        [Browsable(false)]
        public string Password
        {
            get
            {
                return IXVONO.Tools.String.FindText(ConnectionString, "Password =", ";", false, false);
            }
        }
        [Browsable(false)]
        public string DataSource
        {
            get
            {
                return IXVONO.Tools.String.FindText(ConnectionString, "Data Source =", ";", false, false);
            }
        }

        [Category("Connection")]
        [DefaultValue(true)]
        [Description("Automatyczne 'zabijanie' nieaktywnego połącznia do DB.")]
        public bool AutokillConnection
        {
            get
            {
                return this._autokillConnection;
            }
            set
            {
                this._autokillConnection = value;
            }
        }
        [Category("Connection")]
        [DefaultValue(600)]
        [Description("Czas (sek.) po upłynięciu którego nieaktywne połącznie do DB jest automatyczne 'zabijanie'.")]
        public int AutokillConnectionTime
        {
            get
            {
                return this._autokillConnectionTime;
            }
            set
            {
                this._autokillConnectionTime = value;
            }
        }

        private System.Windows.Forms.Timer _autokillTimer;
        /// <summary>
        /// Created on first use, so no timer exists until autokill is first needed.
        /// </summary>
        private System.Windows.Forms.Timer AutokillTimer
        {
            get
            {
                if (this._autokillTimer == null)
                {
                    this._autokillTimer = new System.Windows.Forms.Timer();
                    // The interval is fixed here. Changing AutokillConnectionTime after the timer
                    // exists does not change it; for example, the default 600 gives 600000 ms.
                    this._autokillTimer.Interval = this.AutokillConnectionTime * 1000;
                    // Windows Forms timers raise Tick through the UI message loop, so the
                    // auto-close happens on the UI thread.
                    this._autokillTimer.Tick += new EventHandler(this.autokillTimer_Tick);
                }
                return this._autokillTimer;
            }
        }

        private void autokillTimer_Tick(object sender, EventArgs e)
        {
            // Closes only when IsOpen reports Open or Broken. CloseImmediately also stops the
            // timer, so it does not keep firing on a closed connection.
            if (this.IsOpen)
                this.CloseImmediately();
        }

        #endregion

        #region Validation...

        #endregion

        #region Eventy...

        public ICConnection() : base()
        {
            //This call is required by the Component Designer.
            this.InitializeComponent();
        }
        #endregion

        [Browsable(true)]
        [Category("Connection")]
        [DefaultValue(Common.DatabaseDriverType.MsSqlServer)]
        [Description("Typ drivera do bazy danych.")]
        public Common.DatabaseDriverType DatabaseDriver
        {
            get
            {
                return this._databaseDriver;
            }
            set
            {
                // Changing the driver rebuilds the connection object at once, closing the old one
                // first if it reports open.
                this._databaseDriver = value;
                this.InitializeConnection();
            }
        }
        [Category("Connection")]
        [DefaultValue("Data Source=;")]
        [Description("ConnectionString do bazy danych.")]
        [Editor(typeof(Design.ConnectionStringCreator), typeof(System.Drawing.Design.UITypeEditor))]
        public string ConnectionString
        {
            get
            {
                return this._connectionString;
            }
            set
            {
                this._connectionString = value;
            }
        }
        [Browsable(false)]
        [Category("Connection")]
        [Description("Connection do bazy Oracle.")]
        internal Object Connection
        {
            get
            {
                if (this._connection == null)
                {
                    // Lazy creation, so reading State, or calling Open or Close, works on a
                    // component whose driver was never set explicitly.
                    this.InitializeConnection();
                }
                return this._connection;
            }
        }

        /// <summary>Oznacza czy połączenie aktualnie jest zestawione</summary>
        [Browsable(false)]
        public bool IsOpen
        {
            get
            {
                // State is read by name through reflection. Broken counts as open, so Open will
                // not call Open again on a broken connection, while Close and the timer still try
                // to close it. For example, Open gives true, Broken gives true, and Closed or
                // Connecting give false.
                ConnectionState state = (ConnectionState)this.GetProperty("State");
                if (state != ConnectionState.Open)
                {
                    return state == ConnectionState.Broken;
                }
                else
                {
                    return true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region ICConnection Methods...
        #region Utilities...

        /// <summary>
        /// Looks the member up by name on the runtime type of Connection, so these helpers work for
        /// whichever connection class InitializeConnection created; the name must match a public
        /// member.
        /// </summary>
        private Object GetProperty(string propertyName)
        {
            var connectionType = this.Connection.GetType();

            PropertyInfo pi = connectionType.GetProperty(propertyName);
            return pi.GetValue(this.Connection, null);
        }
        private void SetProperty(string propertyName, Object value)
        {
            var connectionType = this.Connection.GetType();

            PropertyInfo pi = connectionType.GetProperty(propertyName);
            pi.SetValue(this.Connection, value, null);
        }
        private Object ExecuteMethod(string methodName)
        {
            var connectionType = this.Connection.GetType();
            // Type.EmptyTypes selects the parameterless overload, such as Open() or Close().
            MethodInfo mi = connectionType.GetMethod(methodName, Type.EmptyTypes);
            return mi.Invoke(this.Connection, null);
        }

        #endregion

        /// <summary>Zestawienie połączenia z bazą danych. Jeżeli włączony jest 'AutokillConnection' połączenie z bazą danych jest zestawiane na czas określony przez właściwość 'AutokillConnectionTime'</summary>
        public void Open()
        {
            // The connection string is assigned only while the connection is not open, because
            // SqlConnection rejects a new connection string while open. Reassigning it each time
            // makes edits to ConnectionString apply on the next real open.
            if (! this.IsOpen)
            {
                SetProperty("ConnectionString", _connectionString);
                ExecuteMethod("Open");
            }

            //Jeżeli włączone lest 'AutokillConnection' uaktualniam informacje o ostatnim używaniu polączenia do DB i restartuje countdown do jego automatycznego zabicia.
            if (this.AutokillConnection)
            {
                // Stop followed by Start restarts the countdown, so each Open, even on an already
                // open connection, extends its life by a full AutokillConnectionTime.
                this.AutokillTimer.Stop();
                this.AutokillTimer.Start();
            }
        }

        public void Close()
        {
            // With autokill on, Close leaves the connection open so that the next Open reuses it;
            // the timer closes it later.
            if (! this.AutokillConnection)
            {
                this.CloseImmediately();
            }
        }

        public void CloseImmediately()
        {
            // Calls Close on the underlying object whatever its state. ADO.NET connections accept
            // Close on an already closed connection.
            ExecuteMethod("Close");
            if (this.AutokillConnection)
            {
                this.AutokillTimer.Stop();
            }
        }
        #endregion
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
