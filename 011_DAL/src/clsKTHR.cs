/*
 * Maps a row of the KTHR table that links a KTH id and a RABN value to a DATAOD and DATADO pair of
 * dates, plus two more decimal ids, KTORAB and KTOANUL. Each property writes through SetField with
 * its own name. The constructors either mark the object with _IsNull or, for a non-zero id, hand
 * it to Construct with an optional transaction.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsKTHR : DalBase<clsKTHR>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kthr = default(decimal);

        /// <summary>
        /// Unlike KTH_KTH in clsKTH, this KTH reference has its flag false, like the row's own id.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kth = default(decimal);

        /// <summary>
        /// RABN here has the same attributes as the RABN column in clsKTH: D_ID with a true flag.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _rabn = default(decimal);

        /// <summary>
        /// Dates have length 0 and start at DateTime.MinValue, so an object never loaded or set
        /// shows that value rather than null. A caller can compare against DateTime.MinValue to
        /// spot an unset date.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataod = DateTime.MinValue;

        /// <summary>
        /// DATADO shares DATAOD's attribute values, so only the field and property names tell the
        /// two apart.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datado = DateTime.MinValue;

        /// <summary>
        /// KTORAB and KTOANUL are decimals with a true flag, as is RABN.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktorab = default(decimal);

        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = default(decimal);
        #endregion

        #region public properties

        public decimal KTHR
        {
            get
            {
                return _kthr;
            }
            set
            {
                SetField<decimal>(ref _kthr, value, "KTHR");
            }
        }

        public decimal KTH
        {
            get
            {
                return _kth;
            }
            set
            {
                SetField<decimal>(ref _kth, value, "KTH");
            }
        }

        public decimal RABN
        {
            get
            {
                return _rabn;
            }
            set
            {
                SetField<decimal>(ref _rabn, value, "RABN");
            }
        }

        public DateTime DATAOD
        {
            get
            {
                return _dataod;
            }
            set
            {
                SetField<DateTime>(ref _dataod, value, "DATAOD");
            }
        }

        public DateTime DATADO
        {
            get
            {
                return _datado;
            }
            set
            {
                SetField<DateTime>(ref _datado, value, "DATADO");
            }
        }

        public decimal KTORAB
        {
            get
            {
                return _ktorab;
            }
            set
            {
                SetField<decimal>(ref _ktorab, value, "KTORAB");
            }
        }

        public decimal KTOANUL
        {
            get
            {
                return _ktoanul;
            }
            set
            {
                SetField<decimal>(ref _ktoanul, value, "KTOANUL");
            }
        }
        #endregion

        protected override string TableName
        {
            get { return "KTHR"; }
        }

        #region Constructors

        public clsKTHR()
        {
            _IsNull = true;
        }

        public clsKTHR(decimal pKTHR) : this(pKTHR, default(SqlTransaction))
        {
        }

        public clsKTHR(decimal pKTHR, SqlTransaction pTrans)
        {
            // An id of 0 skips the load, so new clsKTHR(0) leaves both dates at DateTime.MinValue
            // and every id at 0.
            if (pKTHR == 0) return;
            try
            {
                Construct(pKTHR, pTrans, this);
            }
            catch (Exception ex)
            {
                // Rethrows unchanged; nothing is logged or cleaned up here before the exception
                // leaves the constructor.
                throw;
            }
        }
        #endregion
    }
}
