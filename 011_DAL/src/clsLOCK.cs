/*
 * Maps a row of the LOCK table: its own id, a name, a decimal ID, a Guid SES, a decimal PRC, a
 * computer name and a date. It uses the same DalBase<clsLOCK> pattern as the other entity classes.
 * Property setters write through SetField, and a non-zero id constructor loads the row through
 * Construct, optionally inside a caller's SqlTransaction.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsLOCK : DalBase<clsLOCK>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _lock = default(decimal);

        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _nazwa = string.Empty;

        /// <summary>
        /// ID and PRC are decimals with a true flag, while the LOCK id itself has a false one.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _id = default(decimal);

        /// <summary>
        /// The only Guid column here. Its length is 0, its type name is uniqueidentifier, and it
        /// keeps default(Guid) until set or loaded.
        /// </summary>
        [ColumnInfo(0, 0, DbType.Guid, false, "uniqueidentifier")]
        protected Guid _ses = default(Guid);

        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _prc = default(decimal);

        /// <summary>
        /// NAZWA and KOMPUTER share length 200 and the D_NAZWAD type name.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _komputer = string.Empty;

        /// <summary>
        /// Starts at DateTime.MinValue, so an unloaded lock carries that minimum date rather than a
        /// null.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _data = DateTime.MinValue;
        #endregion

        #region public properties

        public decimal LOCK
        {
            get
            {
                return _lock;
            }
            set
            {
                SetField<decimal>(ref _lock, value, "LOCK");
            }
        }

        public string NAZWA
        {
            get
            {
                return _nazwa;
            }
            set
            {
                SetField<string>(ref _nazwa, value, "NAZWA");
            }
        }

        public decimal ID
        {
            get
            {
                return _id;
            }
            set
            {
                SetField<decimal>(ref _id, value, "ID");
            }
        }

        /// <summary>
        /// The setter calls SetField&lt;Guid&gt;; if the field type ever changes, the generic
        /// argument must change with it.
        /// </summary>
        public Guid SES
        {
            get
            {
                return _ses;
            }
            set
            {
                SetField<Guid>(ref _ses, value, "SES");
            }
        }

        public decimal PRC
        {
            get
            {
                return _prc;
            }
            set
            {
                SetField<decimal>(ref _prc, value, "PRC");
            }
        }

        public string KOMPUTER
        {
            get
            {
                return _komputer;
            }
            set
            {
                SetField<string>(ref _komputer, value, "KOMPUTER");
            }
        }

        public DateTime DATA
        {
            get
            {
                return _data;
            }
            set
            {
                SetField<DateTime>(ref _data, value, "DATA");
            }
        }
        #endregion

        protected override string TableName
        {
            get { return "LOCK"; }
        }

        #region Constructors

        public clsLOCK()
        {
            _IsNull = true;
        }

        public clsLOCK(decimal pLOCK) : this(pLOCK, default(SqlTransaction))
        {
        }

        public clsLOCK(decimal pLOCK, SqlTransaction pTrans)
        {
            // Zero skips the load. Unlike the parameterless constructor, this path does not set
            // _IsNull.
            if (pLOCK == 0) return;
            try
            {
                // The two-argument form lets the load share a caller's SqlTransaction; through the
                // one-argument constructor the transaction is null.
                Construct(pLOCK, pTrans, this);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
