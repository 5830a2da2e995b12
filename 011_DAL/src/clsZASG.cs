/*
 * Maps a row of the ZASG table through DalBase. Each backing field carries a ColumnInfo attribute
 * giving size, scale, DbType, a flag and a domain name, and each property writes through SetField
 * with its own property name. The parameterless constructor marks the object as null. The id
 * constructors skip loading for id 0; otherwise Construct loads the record, inside pTrans when one
 * is given.
 */
using System;
using DAL;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
	public class clsZASG : DalBase<clsZASG>
	{
		protected override string TableName
		{
			get {return "ZASG";}
		}

		public clsZASG()
		{
			_IsNull = true;
		}



		/// <summary>
		/// Delegates with no transaction.
		/// </summary>
		public clsZASG(decimal pZASG)
			: this(pZASG, null)
		{
		}

		public clsZASG(decimal pZASG, SqlTransaction pTrans)
		{
			// An id of 0 returns before any loading, so every field keeps its initializer value.
			if (pZASG == 0) return;
			try
			{
				Construct(pZASG, pTrans, this);
			}
			catch (Exception)
			{
				// The bare throw rethrows the original exception and keeps its stack trace, so
				// errors from Construct reach the caller unchanged.
				throw;
			}
		}

		[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _zasg = 0;
		public decimal ZASG
		{
			get
			{
				return _zasg;
			}
			set
			{
				SetField(ref _zasg, value, "ZASG");
			}
		}

		[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _zas = 0;
		public decimal ZAS
		{
			get
			{
				return _zas;
			}
			set
			{
				SetField(ref _zas, value, "ZAS");
			}
		}

		[ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
		protected string _status = string.Empty;
		public string STATUS
		{
			get
			{
				return _status;
			}
			set
			{
				SetField(ref _status, value, "STATUS");
			}
			}

		[ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
		protected string _nazwa = string.Empty;
		public string NAZWA
		{
			get
			{
				return _nazwa;
			}
			set
			{
				SetField(ref _nazwa, value, "NAZWA");
			}
			}

		[ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
		protected string _opis = string.Empty;
		public string OPIS
		{
			get
			{
				return _opis;
			}
			set
			{
				SetField(ref _opis, value, "OPIS");
			}
			}

		/// <summary>
		/// The attribute describes a two-digit DbType.Int16 column, while the backing field and
		/// property are int.
		/// </summary>
		[ColumnInfo(2, 0, DbType.Int16, false, "tinyint")]
		protected int _lp = 0;
		public int LP
		{
			get
			{
				return _lp;
			}
			set
			{
				SetField(ref _lp, value, "LP");
			}
			}
	}
}
