using RemoteBillPrinter.Fiskarka;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace RemoteBillPrinter
{
    /// <summary>
    /// Bills of the database (RACN headers, RACP positions) read and marked through BazaDanych.
    /// </summary>
    public class ObslugaBazyDanych
    {
        /// <summary>
        /// Kind of the bills printed by the monitor: fiscal receipt.
        /// </summary>
        private const string RODZAJ = "PF";

        /// <summary>
        /// Connects with the SQL login when a user is given, else with Windows authentication.
        /// </summary>
        public ObslugaBazyDanych(string server, string database, string user, string password)
        {
            if (string.IsNullOrEmpty(user))
                new BazaDanych(server, database);
            else
                new BazaDanych(server, database, user, password);
        }

        public SqlConnectionStringBuilder ConnectionString
        {
            get { return BazaDanych.ConnectionStringBuilder; }
        }

        /// <summary>
        /// The error of the last failed Ping.
        /// </summary>
        public Exception LastError { get; private set; }

        public bool Ping()
        {
            try
            {
                BazaDanych.SQLValue("select 1");
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex;
                return false;
            }
        }

        /// <summary>
        /// Highest bill id in the database, 0 when there is none.
        /// </summary>
        public int OstatnieIdRachunku()
        {
            return Convert.ToInt32(BazaDanych.SQLValue("select isnull(max(RACN), 0) from RACN"));
        }

        /// <summary>
        /// The latest fiscal receipts with their fiscal status, for display.
        /// </summary>
        public object RachunkiWidok()
        {
            return BazaDanych.SQLTable("select top 50 RACN, NUMER, DATARAC, WARTSB, STATUSFISK from RACN where RODZAJ = @rodzaj order by RACN desc",
                new SqlParameter("@rodzaj", RODZAJ));
        }

        /// <summary>
        /// Ids of the fiscal receipts after lastId that are not yet marked fiscal, oldest first.
        /// </summary>
        public IEnumerable<int> PobierzRachunkiDoWydruku(int lastId)
        {
            var ids = new List<int>();
            foreach (DataRow row in BazaDanych.SQLTable("select RACN from RACN where RACN > @racn and RODZAJ = @rodzaj and STATUSFISK <> 'T' order by RACN",
                new SqlParameter("@racn", lastId), new SqlParameter("@rodzaj", RODZAJ)).Rows)
            {
                ids.Add(Convert.ToInt32(row["RACN"]));
            }
            return ids;
        }

        /// <summary>
        /// The bill with its positions in their order; VATKOD is the printer's VAT letter of the rate.
        /// </summary>
        public Bill PobierzRachunek(int id)
        {
            DataTable naglowek = BazaDanych.SQLTable("select NR, NUMER, WARTSB, KTHNIP from RACN where RACN = @racn", new SqlParameter("@racn", id));
            if (naglowek.Rows.Count == 0)
                throw new Exception($"Brak rachunku o id {id}.");
            DataRow r = naglowek.Rows[0];
            var bill = new Bill
            {
                NR = Convert.ToInt32(r["NR"]),
                NUMER = r["NUMER"].ToString(),
                WARTSB = Convert.ToDecimal(r["WARTSB"]),
                NIP = r["KTHNIP"].ToString(),
                Positions = new List<BillPosition>()
            };
            DataTable pozycje = BazaDanych.SQLTable("select P.CENASB, P.RABAT, P.ILOSC, P.WARTSB, V.VATKOD, P.JMIKOD, P.NAZWA, P.INDEKS, P.NAZWAD " +
                "from RACP P join VAT V on V.VAT = P.VAT where P.RACN = @racn order by P.LP", new SqlParameter("@racn", id));
            foreach (DataRow p in pozycje.Rows)
            {
                bill.Positions.Add(new BillPosition
                {
                    CENASB = Convert.ToDecimal(p["CENASB"]),
                    RABAT = Convert.ToDecimal(p["RABAT"]),
                    ILOSC = Convert.ToDecimal(p["ILOSC"]),
                    WARTSB = Convert.ToDecimal(p["WARTSB"]),
                    VATKOD = p["VATKOD"].ToString(),
                    JMIKOD = p["JMIKOD"].ToString(),
                    NAZWA = p["NAZWA"].ToString(),
                    INDEKS = p["INDEKS"].ToString(),
                    NAZWAD = p["NAZWAD"].ToString()
                });
            }
            return bill;
        }

        public void UstawJakoFiskalny(int id)
        {
            BazaDanych.SQLCommand("update RACN set STATUSFISK = 'T' where RACN = @racn", new SqlParameter("@racn", id));
        }
    }
}
