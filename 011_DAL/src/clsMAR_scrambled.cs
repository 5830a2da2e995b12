/*
 * Adds encrypted storage of NAZWA to clsMAR. The getter and setter pass the inherited _nazwa field
 * through the shared KRYPTOR. The loading constructors decrypt what the base loaded and store it
 * again through the setter. Unlike the other scrambled classes, List returns an ArrayList: each
 * overload copies the base result's element references into a new ArrayList and then decrypts
 * NAZWA on every element. ListDT decrypts the NAZWA column of each row.
 */
using System;
using System.Data;
using System.Security;

namespace DAL
{
    public class clsMAR_scrambled : clsMAR
    {
        /// <summary>
        /// Every Decrypt and Encrypt call in this class uses this reference; it is null if KRYPTOR
        /// was not assigned before construction.
        /// </summary>
        private IKryptor _kryptor = CompatibilityClass.KRYPTOR;

        public clsMAR_scrambled()
        {
        }

        public clsMAR_scrambled(decimal pMAR)
            : base(pMAR)
        {
            // Decrypting here and re-encrypting in the setter leaves the freshly loaded object
            // marked dirty.
            NAZWA = _kryptor.Decrypt(_nazwa);
        }

        public clsMAR_scrambled(decimal pMAR, System.Data.SqlClient.SqlTransaction pTrans)
            : base(pMAR, pTrans)
        {
            NAZWA = _kryptor.Decrypt(_nazwa);
        }

        public new event EventHandler NAZWAChanged;
        /// <summary>
        /// Hides the base NAZWA. Code that holds the object as clsMAR reads and writes _nazwa
        /// through the base property, with no encryption step.
        /// </summary>
        public new string NAZWA
        {
            get
            {
                return _kryptor.Decrypt(_nazwa);
            }
            set
            {
                _nazwa = _kryptor.Encrypt(value);
                _IsDirty = true;
                if (NAZWAChanged != null) NAZWAChanged(this, new EventArgs());
            }
        }

        public new System.Collections.ArrayList List()
        {
            // A new ArrayList holds the same objects as the base list, so the decryption below
            // also changes the objects the base call returned.
            return DecryptInArrayList(new System.Collections.ArrayList(clsMAR.List()));
        }
        public new System.Collections.ArrayList List(System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInArrayList(new System.Collections.ArrayList(clsMAR.List(pTrans)));
        }
        public new System.Collections.ArrayList List(string sql)
        {
            return DecryptInArrayList(new System.Collections.ArrayList(clsMAR.List(sql)));
        }
        public new System.Collections.ArrayList List(string sql, System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInArrayList(new System.Collections.ArrayList(clsMAR.List(sql, pTrans)));
        }

        public new DataTable ListDT()
        {
            return DecryptInDataTable(clsMAR.ListDT());
        }
        public new DataTable ListDT(System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMAR.ListDT(pTrans));
        }
        public new DataTable ListDT(string sql)
        {
            return DecryptInDataTable(clsMAR.ListDT(sql));
        }
        public new DataTable ListDT(string sql, System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMAR.ListDT(sql, pTrans));

        }

        /// <summary>
        /// foreach casts each element to clsMAR, so any element of another type throws
        /// InvalidCastException. NAZWA here is the base property, not the hidden one.
        /// </summary>
        public System.Collections.ArrayList DecryptInArrayList(System.Collections.ArrayList result)
        {
            foreach (clsMAR mar in result)
            {
                mar.NAZWA = _kryptor.Decrypt(mar.NAZWA);
            }
            return result;
        }

        /// <summary>
        /// The Rows.Count check only skips the loop for an empty table. A NAZWA value that is not a
        /// string makes the cast throw.
        /// </summary>
        public DataTable DecryptInDataTable(DataTable table)
        {

            if (table.Rows.Count > 0)
            {
                for (int i = 0; i <= table.Rows.Count - 1; i++)
                {
                    table.Rows[i]["NAZWA"] = _kryptor.Decrypt((string)table.Rows[i]["NAZWA"]);
                }
            }

            return table;
        }


    }
}
