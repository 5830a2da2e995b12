/*
 * Wraps clsMARM so NAZWA stays encrypted in the inherited _nazwa field and is read back through
 * the shared KRYPTOR. The loading constructors let the base load the record, then decrypt the
 * stored value and pass it to the NAZWA setter, which encrypts it again. List and ListDT hide the
 * base members: each calls the base static query and then decrypts NAZWA on every returned object
 * or row. These members are hidden with new, so a call through a clsMARM reference reaches the
 * base versions instead.
 */
using System;
using System.Data;
using System.Security;


namespace DAL
{      
    public class clsMARM_scrambled:clsMARM{

		/// <summary>
		/// Captured once per instance; if KRYPTOR is still null at that point, every Decrypt or
		/// Encrypt call below throws.
		/// </summary>
		private IKryptor _kryptor = CompatibilityClass.KRYPTOR;

		public clsMARM_scrambled()
		{
		}

		public clsMARM_scrambled(decimal pMARM)
			: base(pMARM)
		{
            // This calls this class's setter, so _nazwa ends up holding Encrypt(Decrypt(loaded
            // value)), and the object is marked dirty right after loading.
            NAZWA = _kryptor.Decrypt(_nazwa);
		}

		public clsMARM_scrambled(decimal pMARM, System.Data.SqlClient.SqlTransaction pTrans)
			: base(pMARM, pTrans)
		{
            NAZWA = _kryptor.Decrypt(_nazwa);
		}

		public new event EventHandler NAZWAChanged;
		/// <summary>
		/// The setter raises only this class's NAZWAChanged, not the base event it hides.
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

		public new System.Collections.Generic.List<clsMARM> List()
		{
			return DecryptInArrayList(clsMARM.List());
		}
		public new System.Collections.Generic.List<clsMARM> List(System.Data.SqlClient.SqlTransaction pTrans)
		{
			return DecryptInArrayList(clsMARM.List(pTrans));
		}
		public new System.Collections.Generic.List<clsMARM> List(string sql)
		{
			return DecryptInArrayList(clsMARM.List(sql));
		}
		public new System.Collections.Generic.List<clsMARM> List(string sql, System.Data.SqlClient.SqlTransaction pTrans)
		{
			return DecryptInArrayList(clsMARM.List(sql, pTrans));
		}

        public new DataTable ListDT()
        {
            return DecryptInDataTable(clsMARM.ListDT());
        }
        public new DataTable ListDT(System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMARM.ListDT(pTrans)); 
        } 
        public new DataTable ListDT(string sql) 
        { 
            return DecryptInDataTable(clsMARM.ListDT(sql, null)); 
        } 
        public new DataTable ListDT(string sql, System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMARM.ListDT(sql, pTrans));

        }

        /// <summary>
        /// Elements are typed clsMARM, so both the read and the write use the base NAZWA, not the
        /// encrypting property here. The objects are changed in place, and the same list is
        /// returned.
        /// </summary>
        public System.Collections.Generic.List<clsMARM> DecryptInArrayList(System.Collections.Generic.List<clsMARM> result)
        {
            foreach (clsMARM marm in result)
            {
                marm.NAZWA = _kryptor.Decrypt(marm.NAZWA);
            }
            return result;
        }

        /// <summary>
        /// Each row must have a string NAZWA column; a DBNull value fails the cast and throws. An
        /// empty table comes back unchanged.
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
