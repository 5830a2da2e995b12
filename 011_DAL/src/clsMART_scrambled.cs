/*
 * Gives clsMART the same encrypted-name handling as the other scrambled entities. The encrypted
 * name lives in _nazwa, the getter decrypts it, and the setter encrypts it, marks the object dirty
 * and raises this class's event. The loading constructors re-store the loaded name through that
 * setter. The List and ListDT overloads run the base static queries and decrypt NAZWA in the
 * results in place. DajOpis joins the decrypted name with three numeric base properties into one
 * display string.
 */
using System;
using System.Data;
using System.Security;


namespace  DAL
{      
    public class clsMART_scrambled : clsMART
    {

		/// <summary>
		/// Read at construction time, so changing CompatibilityClass.KRYPTOR later does not affect
		/// instances that already exist.
		/// </summary>
		private IKryptor _kryptor = CompatibilityClass.KRYPTOR;

		public clsMART_scrambled()
		{
		}

		public clsMART_scrambled(decimal pMART)
			: base(pMART)
		{
            // The base constructor has already filled _nazwa; running it through Decrypt and then
            // the setter leaves it encrypted again and sets _IsDirty.
            NAZWA = _kryptor.Decrypt(_nazwa);
		}

		public clsMART_scrambled(decimal pMART, System.Data.SqlClient.SqlTransaction pTrans)
			: base(pMART, pTrans)
		{
            NAZWA = _kryptor.Decrypt(_nazwa);
		}

		public new event EventHandler NAZWAChanged;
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

		public new System.Collections.Generic.List<clsMART> List()
		{
			return DecryptInArrayList(clsMART.List());
		}
		public new System.Collections.Generic.List<clsMART> List(System.Data.SqlClient.SqlTransaction pTrans)
		{
			return DecryptInArrayList(clsMART.List(pTrans));
		}
		public new System.Collections.Generic.List<clsMART> List(string sql)
		{
			return DecryptInArrayList(clsMART.List(sql));
		}
		public new System.Collections.Generic.List<clsMART> List(string sql, System.Data.SqlClient.SqlTransaction pTrans)
		{
			return DecryptInArrayList(clsMART.List(sql, pTrans));
		}

        public new DataTable ListDT()
        {
            return DecryptInDataTable(clsMART.ListDT());
        }
        public new DataTable ListDT(System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMART.ListDT(pTrans)); 
        } 
        public new DataTable ListDT(string sql) 
        { 
            return DecryptInDataTable(clsMART.ListDT(sql)); 
        } 
        public new DataTable ListDT(string sql, System.Data.SqlClient.SqlTransaction pTrans)
        {
            return DecryptInDataTable(clsMART.ListDT(sql, pTrans));
        }

        /// <summary>
        /// The loop variable is typed clsMART, so NAZWA resolves to the base property; the
        /// decrypted text is written back into the same objects that the list returns.
        /// </summary>
        public System.Collections.Generic.List<clsMART> DecryptInArrayList(System.Collections.Generic.List<clsMART> result)
        {
            foreach (clsMART mart in result)
            {
                mart.NAZWA = _kryptor.Decrypt(mart.NAZWA);
            }
            return result;
        }

        /// <summary>
        /// A row whose NAZWA is DBNull makes the string cast throw. The table is changed in place
        /// and returned.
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

        /// <summary>
        /// With NAZWA "X", separator ", ", POJTECH 1598, KM 105 and KW 77 the result is "X,
        /// 1598ccm, 105KM , 77kW"; the space after "KM" comes before the separator.
        /// </summary>
        public string DajOpis(string separator)
        {
            return this.NAZWA + separator + POJTECH.ToString() + "ccm" + separator + KM.ToString() + "KM " + separator + KW.ToString() + "kW";
        }
    }
}
