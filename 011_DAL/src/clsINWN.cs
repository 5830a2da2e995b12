/*
 * Maps one INWN table row onto an object, reading and writing through the inherited
 * DalBase<clsINWN> machinery. Each protected backing field carries a ColumnInfo attribute with two
 * sizes, a DbType, a flag and a domain string. Each property setter passes its field by reference,
 * the new value and its own name to SetField instead of assigning directly. A row is read only
 * when a non-zero key reaches base.Construct, with an optional transaction and this instance.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    
    public class clsINWN : DalBase<clsINWN>
    {
        /// <summary>
        /// Supplies the constant table name to the base class; each class in this folder overrides
        /// it the same way with its own literal.
        /// </summary>
        protected override string TableName
        { 
            get{return @"INWN";}
        }

        /// <summary>
        /// INWN, PRC, WAL and MAG share one attribute, so the attributes alone do not single out
        /// the key; the constructors' key parameter is named after INWN.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _inwn = 0;
        public decimal INWN
        {
            get { return _inwn; }
            // Each setter passes its own property name as a plain literal, so a renamed property
            // needs its string changed too; the compiler will not catch a mismatch.
            set { SetField<decimal>(ref _inwn, value, "INWN"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _prc = 0;
        public decimal PRC
        {
            get { return _prc; }
            set { SetField<decimal>(ref _prc, value, "PRC"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _wal = 0;
        public decimal WAL
        {
            get { return _wal; }
            set { SetField<decimal>(ref _wal, value, "WAL"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _mag = 0;
        public decimal MAG
        {
            get { return _mag; }
            set { SetField<decimal>(ref _mag, value, "MAG"); }
        }

        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _status = string.Empty ;
        public string STATUS
        {
            get { return _status; }
            set { SetField<string>(ref _status, value, "STATUS"); }
        }

        /// <summary>
        /// The three date fields start at DateTime.MinValue, not null, so an unloaded object shows
        /// DateTime.MinValue for an unset date; their attribute flag is true, as on KTOPOTW and
        /// KTOZAMK.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, @"D_DATA")]
        protected DateTime _datainv = DateTime.MinValue;
        public DateTime DATAINV
        {
            get { return _datainv; }
            set { SetField<DateTime>(ref _datainv, value, "DATAINV"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, @"D_DATA")]
        protected DateTime _datapotw = DateTime.MinValue;
        public DateTime DATAPOTW
        {
            get { return _datapotw; }
            set { SetField<DateTime>(ref _datapotw, value, "DATAPOTW"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _ktopotw = 0;
        public decimal KTOPOTW
        {
            get { return _ktopotw; }
            set { SetField<decimal>(ref _ktopotw, value, "KTOPOTW"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, @"D_DATA")]
        protected DateTime _datazamk = DateTime.MinValue;
        public DateTime DATAZAMK
        {
            get { return _datazamk; }
            set { SetField<DateTime>(ref _datazamk, value, "DATAZAMK"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _ktozamk = 0;
        public decimal KTOZAMK
        {
            get { return _ktozamk; }
            set { SetField<decimal>(ref _ktozamk, value, "KTOZAMK"); }
        }

        [ColumnInfo(200, 0, System.Data.DbType.String, false, @"D_NAZWAD")]
        protected string _opis = string.Empty ;
        public string OPIS
        {
            get { return _opis; }
            set { SetField<string>(ref _opis, value, "OPIS"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _nr = 0;
        public int NR
        {
            get { return _nr; }
            set { SetField<int>(ref _nr, value, "NR"); }
        }

        [ColumnInfo(20, 0, System.Data.DbType.String, false, @"D_NUMDOK")]
        protected string _numer = string.Empty ;
        public string NUMER
        {
            get { return _numer; }
            set { SetField<string>(ref _numer, value, "NUMER"); }
        }

        public clsINWN() 
        {
            // Marks the new, unloaded instance through the inherited _IsNull flag.
            _IsNull = true;
        }

        /// <summary>
        /// Loads without a transaction: new clsINWN(5m) runs this(5m, null), so Construct receives
        /// 5 and a null SqlTransaction.
        /// </summary>
        public clsINWN(decimal pINWN)
            : this(pINWN, null)
        { }

        public clsINWN(decimal pINWN, SqlTransaction pTrans)
        {
            // A zero key returns before Construct, so clsINWN(0) reads nothing and keeps every
            // initializer; this path does not touch _IsNull.
            if (pINWN == decimal.Zero)
                return;

            try
            {
                base.Construct(pINWN, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace, so callers see
                // Construct's exception unchanged.
                throw;
            }
        }
    }
}
