/*
 * Maps a row of the ZDJ table through DalBase, in the same way as the other DAL entity classes:
 * ColumnInfo attributes describe the columns, and property setters go through SetField. Id 0
 * leaves the fields at their defaults, and other ids load through Construct, optionally inside a
 * transaction. DATA stays DateTime.MinValue until a record is loaded or the property is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
	public class clsZDJ : DalBase<clsZDJ>
	{
		protected override string TableName
		{
			get {return "ZDJ";}
		}

		public clsZDJ()
		{
			_IsNull = true;
		}



		public clsZDJ(decimal pZDJ)
			: this(pZDJ, null)
		{
		}

		public clsZDJ(decimal pZDJ, SqlTransaction pTrans)
		{
			// An id of 0 means no record, so nothing is read from the database.
			if (pZDJ == 0) return;
			try
			{
				Construct(pZDJ, pTrans, this);
			}
			catch (Exception)
			{
				// Rethrows unchanged, keeping the original stack trace.
				throw;
			}
		}

		[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _zdj = 0;
		public decimal ZDJ
		{
			get
			{
				return _zdj;
			}
			set
			{
				SetField(ref _zdj, value, "ZDJ");
			}
		}

		[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _poj = 0;
		public decimal POJ
		{
			get
			{
				return _poj;
			}
			set
			{
				SetField(ref _poj, value, "POJ");
			}
		}

		[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _zamn = 0;
		public decimal ZAMN
		{
			get
			{
				return _zamn;
			}
			set
			{
				SetField(ref _zamn, value, "ZAMN");
			}
		}

		[ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
		protected DateTime _data = DateTime.MinValue;
		public DateTime DATA
		{
			get
			{
				return _data;
			}
			set
			{
				SetField(ref _data, value, "DATA");
			}
		}
	}
}
