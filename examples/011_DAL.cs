// Example of 011_DAL (library): does the host program's part (connection string, edit locks,
// ##MAR/##MARM name tables) and runs each DAL job against the database the connection string names.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DAL;
using DAL.Logic;

namespace Examples
{
    [Example("dal")]
    internal static class DalExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Examples.exe dal \"<connection string>\"");
                return 1;
            }
            CompatibilityClass.CONNECTIONSTRING = args[0];
            CompatibilityClass.LOCK = new DalExampleBlokada();
            CompatibilityClass.KRYPTOR = new DalExampleKryptor();
            CompatibilityClass.MAR_TMP = "##MAR";
            CompatibilityClass.MARM_TMP = "##MARM";
            CompatibilityClass.ShowMessage += m => Console.WriteLine("  message: " + m);

            // Insert through MAG_DODAJ: the new key and RECVERSION come back into the record.
            clsMAG mag = new clsMAG { MAGKOD = "M01", NAZWA = "Glowny", ADRES = "Polna 1", TYP = "H", WAL = 1, OPIS = "example" };
            int id = mag.Insert();
            Console.WriteLine("insert: new MAG {0}, RECVERSION {1}", id, Hex(mag.RecVersion));
            new clsMAG { MAGKOD = "M02", NAZWA = "Zapasowy", ADRES = "Lesna 2", TYP = "H", WAL = 1 }.Insert();

            // Load one record by id; id 0 is checked by the record and reads nothing.
            clsMAG loaded = new clsMAG(id);
            Console.WriteLine("load {0}: {1} {2} {3}, IsNull={4}", id, loaded.MAGKOD, loaded.NAZWA, loaded.ADRES, loaded.IsNull);
            Console.WriteLine("load 0: IsNull={0}, NAZWA='{1}'", new clsMAG(0).IsNull, new clsMAG(0).NAZWA);

            // Lists: all rows, rows chosen by SQL with a parameter, and a DataTable.
            Console.WriteLine("list all: {0}", string.Join(", ", clsMAG.List().Select(m => m.MAG + " " + m.NAZWA)));
            List<clsMAG> chosen = clsMAG.List("SELECT * FROM MAG WHERE ADRES LIKE @adres", null, new SqlParameter("@adres", "Lesna%"));
            Console.WriteLine("list by sql: {0}", string.Join(", ", chosen.Select(m => m.MAG + " " + m.NAZWA)));
            Console.WriteLine("list as DataTable: {0} rows, {1} columns", clsMAG.ListDT().Rows.Count, clsMAG.ListDT().Columns.Count);

            // Update through MAG_POPRAW, then a change made underneath by another copy.
            loaded.OPIS = "changed";
            int wynik = loaded.Update();
            Console.WriteLine("update: WYNIK {0}, RECVERSION {1}, OPIS '{2}' in the database", wynik, Hex(loaded.RecVersion), new clsMAG(id).OPIS);
            Console.WriteLine("version ok: {0}", loaded.IsVersionOK());
            clsMAG other = new clsMAG(id);
            other.ADRES = "Polna 3";
            other.Update();
            Console.WriteLine("after another update: version ok {0}", loaded.IsVersionOK());

            // Edit lock through the host's IclsBlokada.
            Console.WriteLine("BeginEdit: {0}, IsLocked: {1}", loaded.BeginEdit(), loaded.IsLocked());
            Console.WriteLine("BeginEdit by another copy: {0}", other.BeginEdit());
            loaded.EndEdit();
            Console.WriteLine("after EndEdit: IsLocked {0}", loaded.IsLocked());

            // Delete through MAG_USUN.
            loaded.Delete();
            Console.WriteLine("delete: IsNull {0}, load again gives IsNull {1}", loaded.IsNull, new clsMAG(id).IsNull);

            // Vehicle match: a make, a model and two types, the name tables the host fills, then Znajdz.
            clsMAR mar = new clsMAR { MARKOD = "SKO", NAZWA = CompatibilityClass.KRYPTOR.Encrypt("SKODA") };
            mar.Insert();
            clsMARM marm = new clsMARM { MAR = mar.MAR, NAZWA = CompatibilityClass.KRYPTOR.Encrypt("OCTAVIA"), TYP = "O", IC_WSK = "O" };
            marm.Insert();
            clsMART tdi = NewType(marm, "1.9 TDI", 1896, 77, 105, new DateTime(1996, 1, 1));
            clsMART fsi = NewType(marm, "2.0 FSI", 1984, 110, 150, new DateTime(2004, 1, 1));
            Console.WriteLine("MARM {0} read through clsMARM_scrambled: {1}", marm.MARM, new clsMARM_scrambled(marm.MARM).NAZWA);
            using (SqlConnection host = NameTables())
            {
                ZnajdzPojazd znajdz = new ZnajdzPojazd();
                clsPOJ poj = znajdz.Znajdz("Skoda", "Octavia", "2.0 FSI", 2006, 1984, 110, 150);
                Console.WriteLine("Znajdz Skoda Octavia 2.0 FSI: MAR {0} MARM {1} MART {2} (the FSI type is {3})", poj.MAR, poj.MARM, poj.MART, fsi.MART);
                poj = znajdz.Znajdz("Skoda", "Octavia", "1.9 TDI", 2001, 1900, 80, 0);
                Console.WriteLine("Znajdz Skoda Octavia 1.9 TDI, 1900 cm3 80 kW: MART {0} (the TDI type is {1})", poj.MART, tdi.MART);
                poj = znajdz.Znajdz("Trabant", "601", "", 1980, 0, 0, 0);
                Console.WriteLine("Znajdz Trabant: MAR {0} MARM {1} MART {2} (placeholders {3} {4} {5})", poj.MAR, poj.MARM, poj.MART,
                    ZnajdzPojazd.markaBrakID, ZnajdzPojazd.modelBrakID, ZnajdzPojazd.typBrakID);
            }
            return 0;
        }

        private static clsMART NewType(clsMARM marm, string nazwa, int pojemnosc, int kw, int km, DateTime od)
        {
            clsMART mart = new clsMART { MARM = marm.MARM, MAR = marm.MAR, NAZWA = CompatibilityClass.KRYPTOR.Encrypt(nazwa), TYP = "O", IC_WSK = "O",
                ABS = "T", ASR = "N", POJTECH = pojemnosc, KW = kw, KM = km, DATAOD = od };
            mart.Insert();
            return mart;
        }

        /// <summary>
        /// Fills the global temporary tables ##MAR and ##MARM with the decrypted make and model names, as
        /// the host does at start; they live while the returned connection stays open.
        /// </summary>
        internal static SqlConnection NameTables()
        {
            SqlConnection con = new SqlConnection(CompatibilityClass.CONNECTIONSTRING);
            con.Open();
            new SqlCommand("create table ##MAR (MAR numeric(10,0), NAZWA varchar(255))", con).ExecuteNonQuery();
            new SqlCommand("create table ##MARM (MARM numeric(10,0), NAZWA varchar(255))", con).ExecuteNonQuery();
            foreach (clsMAR m in clsMAR.List())
                Insert(con, "insert into ##MAR (MAR, NAZWA) values (@id, @nazwa)", m.MAR, m.NAZWA);
            foreach (clsMARM m in clsMARM.List())
                Insert(con, "insert into ##MARM (MARM, NAZWA) values (@id, @nazwa)", m.MARM, m.NAZWA);
            return con;
        }

        private static void Insert(SqlConnection con, string sql, decimal id, string nazwa)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.Parameters.AddWithValue("@nazwa", CompatibilityClass.KRYPTOR.Decrypt(nazwa));
            cmd.ExecuteNonQuery();
        }

        private static string Hex(byte[] b) => b == null ? "null" : BitConverter.ToString(b).Replace("-", "");
    }

    /// <summary>
    /// The host program's record locks, kept in this process: one holder per table and id.
    /// </summary>
    public sealed class DalExampleBlokada : IclsBlokada
    {
        private readonly Dictionary<string, int> locks = new Dictionary<string, int>();
        private int next;

        private static string Key(string name, decimal id) => name + ":" + id;

        public int AddLock(string pObjName, decimal pID)
        {
            locks[Key(pObjName, pID)] = ++next;
            return next;
        }
        public int AddLock(enmLockedObjects pObj, decimal pID) => AddLock(pObj.ToString(), pID);
        public int AddLock(enmLockedObjects pObj, decimal pID, SqlTransaction t) => AddLock(pObj.ToString(), pID);
        public void RemoveLock(string pObjName, decimal pID) => locks.Remove(Key(pObjName, pID));
        public void RemoveLock(enmLockedObjects pObj, decimal pID) => RemoveLock(pObj.ToString(), pID);
        public void RemoveLock(decimal pID)
        {
            foreach (string key in locks.Keys.Where(k => k.EndsWith(":" + pID)).ToList())
                locks.Remove(key);
        }
        public bool IsLocked(string pObjName, decimal pID) => locks.ContainsKey(Key(pObjName, pID));
        public bool IsLocked(enmLockedObjects pObj, decimal pID) => IsLocked(pObj.ToString(), pID);
        public string IsLockedMessage(string pObjName, decimal pID) =>
            IsLocked(pObjName, pID) ? string.Format("{0} {1} is being edited by {2}", pObjName, pID, Environment.UserName) : string.Empty;
        public string IsLockedMessage(enmLockedObjects pObj, decimal pID) => IsLockedMessage(pObj.ToString(), pID);
    }

    /// <summary>
    /// Stands in for the host program's IKryptor, whose cipher is not in the tree: it keeps text as given.
    /// </summary>
    public sealed class DalExampleKryptor : IKryptor
    {
        public string Phrase { set { } }
        public string Encrypt(string EncryptValue) => EncryptValue;
        public string Decrypt(string DecryptValue) => DecryptValue;
    }
}
