/*
 * Typed access to program settings. Each property maps a store key and a default value onto an
 * ISettingsStore, converting the stored object by a direct cast, Convert, or parsing its ToString.
 * CreateUstawienia picks the file-based SettingsManager when rbp_settings.xml exists, and
 * RegisterStore otherwise. SetStartup and CheckStartup manage a value named after
 * Application.ProductName under the current user's Run key.
 */
using Microsoft.Win32;
using NLog;
using RemoteBillPrinter;
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

public class Ustawienia : IPrinterSettings
{
    private static ILogger _log = LogManager.GetCurrentClassLogger();

    private RemoteBillPrinter.ISettingsStore _ss = null;

    /// <summary>
    /// Leaves _ss unset; only CreateUstawienia uses it, and it assigns the store right after.
    /// </summary>
    private Ustawienia()
    {
    }

    /// <summary>
    /// Tworzy obiekt w zalezności czy jest plik ustawień czy korzystamy z rejestru win
    /// </summary>
    /// <returns></returns>
    public static Ustawienia CreateUstawienia()
    {
        var us = new Ustawienia();

        // This is a relative path, so it is resolved against the process's current working
        // directory, not the executable's folder.
        var file = File.Exists("rbp_settings.xml") ? "rbp_settings.xml" : null;
        if (string.IsNullOrWhiteSpace(file))
        {
            us._ss = new RemoteBillPrinter.RegisterStore();
        }
        else
        {
            us._ss = new SettingsManager(file);
        }

        _log.Debug("menadzer zapisywania/odczytywania ustawień: " + us._ss.GetType().Name);
        return us;
    }

    /// <summary>
    /// Lets a caller supply any store, bypassing the file check.
    /// </summary>
    public Ustawienia(RemoteBillPrinter.ISettingsStore ss)
    {
        _ss = ss;
    }

    public string Server
    {
        get { return (string)GetValue("server", "(local)\\oblaLio"); }
        set { SetValue("server", value); }
    }

    public string Database
    {
        get { return (string)GetValue("database", "oblaLio"); }
        set { SetValue("database", value); }
    }

    // 034: SQL login of the database; an empty user means Windows authentication.
    public string User
    {
        get { return (string)GetValue("user", ""); }
        set { SetValue("user", value); }
    }

    public string Password
    {
        get { return (string)GetValue("password", ""); }
        set { SetValue("password", value); }
    }

    public string COM
    {
        get { return (string)GetValue("port", "COM4"); }
        set { SetValue("port", value); }
    }

    public string Printer
    {
        get { return (string)GetValue("Printer", ""); }
        set { SetValue("Printer", value); }
    }

    public int Printout
    {
        // Parsing ToString accepts both a stored int and a stored string. Non-numeric text throws
        // FormatException.
        get { return int.Parse(GetValue("receipt.printout_default", "1").ToString()); }
        set { SetValue("receipt.printout_default", value.ToString()); }
    }
    public string Driver
    {
        get { return (string)GetValue("driver", ""); }
        set { SetValue("driver", value); }
    }

    public int BaudRate
    {
        // Convert.ToInt32 accepts strings or numbers from the store. DataBits and Encoding instead
        // cast with (int), which succeeds only when the store returns a boxed int.
        get { return Convert.ToInt32(GetValue("BaudRate", Convert.ToInt32(9600))); }
        set { SetValue("BaudRate", value); }
    }

    public int DataBits
    {
        get { return (int)GetValue("DataBits", Convert.ToInt32(8)); }
        set { SetValue("DataBits", value); }
    }

    public int Encoding
    {
        get { return (int)GetValue("Encoding", 0); }
        set { SetValue("Encoding", value); }
    }

    public Parity Parity
    {
        // The setter writes the enum as an int. The cast back works for a boxed int or a boxed
        // Parity; StopBits and FlowControl follow the same pattern.
        get { return (Parity)GetValue("Parity", Parity.None); }
        set { SetValue("Parity", Convert.ToInt32(value)); }
    }

    public StopBits StopBits
    {
        get { return (StopBits)GetValue("StopBits", StopBits.One); }
        set { SetValue("StopBits", Convert.ToInt32(value)); }
    }

    public Handshake FlowControl
    {
        get { return (Handshake)GetValue("FlowControl", Handshake.None); }
        set { SetValue("FlowControl", Convert.ToInt32(value)); }
    }

    public void SetBrutto()
    {
        // Only written here; no getter for VatNettoBrutto exists in this class.
        SetValue("VatNettoBrutto", 1);
    }

    public bool OpenDrawer
    {
        // bool.Parse of ToString accepts either a stored bool or its text form "True" or "False".
        get { return bool.Parse(GetValue("OpenDrawer", false).ToString()); }
        set { SetValue("OpenDrawer", Convert.ToBoolean(value)); }
    }


    public bool DiscountLocal
    {
        get { return bool.Parse(GetValue("DiscountLocal", true).ToString()); }
        set { SetValue("DiscountLocal", Convert.ToBoolean(value)); }
    }

    public bool PrintReceipt
    {
        get { return bool.Parse(GetValue("PrintReceipt", true).ToString()); }
        set { SetValue("PrintReceipt", value); }
    }

    public string SystemNumber
    {
        get { return (string)GetValue("SystemNumber", "ID"); }
        set { SetValue("SystemNumber", value); }
    }


    public bool PrintFV
    {
        get { return bool.Parse(GetValue("PrintFV", false).ToString()); }
        set { SetValue("PrintFV", value); }
    }

    public bool PrintFvBezNip
    {
        get { return bool.Parse(GetValue("PrintFvBezNip", false).ToString()); }
        set { SetValue("PrintFvBezNip", value); }
    }

    public string CashierName
    {
        get { return (string)GetValue("CashierName", ""); }
        set { SetValue("CashierName", value); }
    }

    public string CashName
    {
        get { return (string)GetValue("CashName", ""); }
        set { SetValue("CashName", value); }
    }
    public bool Minimalized
    {
        get { return bool.Parse(GetValue("StartupMinimalized", false).ToString()); }
        set { SetValue("StartupMinimalized", value); }
    }

    public GrupaSterownikow GrupaSterownikow
    {
        get
        {
            // Three states share one key: empty or missing means Nowe, true means Stare, and false
            // means Aktualne. The setter writes "", true or false to match.
            string val = GetValue("UseOldDrivers", "").ToString();
            if (string.IsNullOrEmpty(val))
            {
                return GrupaSterownikow.Nowe;
            }
            else if (bool.Parse(GetValue("UseOldDrivers", false).ToString()))
            {
                return GrupaSterownikow.Stare;
            }
            else
            {
                return GrupaSterownikow.Aktualne;
            }
        }
        set
        {
            if (value == GrupaSterownikow.Nowe)
            {
                SetValue("UseOldDrivers", "");
            }
            else if (value == GrupaSterownikow.Stare)
            {
                SetValue("UseOldDrivers", true);
            }
            else
            {
                SetValue("UseOldDrivers", false);
            }
        }
    }

    public bool HoldConnection
    {
        get
        {
            // A read-only setting. The direct cast requires the store to return a boxed bool.
            return (bool)GetValue("HoldConnection", false);
        }
    }

    private object GetValue(string name, object defaultValue)
    {
        return _ss.GetValue(name, defaultValue);
    }

    private void SetValue(string name, object value)
    {
        _ss.SetValue(name, value);
    }

    public void SetStartup(bool set)
    {
        // The key is opened writable, which SetValue and DeleteValue need.
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        // Add the value in the registry so that the application runs at startup
        if (set)
        {
            rkApp.SetValue(Application.ProductName, Application.ExecutablePath.ToString());
        }
        else
        {
            // Passing false makes DeleteValue return quietly when the value is absent.
            rkApp.DeleteValue(Application.ProductName, false);
        }
    }
    public bool CheckStartup()
    {
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        // Any non-empty value under the product name counts as registered, even if it points to a
        // different executable path.
        return string.IsNullOrEmpty(rkApp.GetValue(Application.ProductName, "").ToString()) ? false : true;
    }
}
