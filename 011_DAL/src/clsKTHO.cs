/*
 * Maps a row of the KTHO table: its own id, a KTH id and a text of up to 5000 characters. Fields,
 * properties and constructors follow the same DalBase<clsKTHO> pattern as the other entity
 * classes, with Construct loading the row for a non-zero id.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsKTHO : DalBase<clsKTHO>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _ktho = default(decimal);

        /// <summary>
        /// Holds a KTH value for this row. Its flag is true while the KTHO id's flag is false,
        /// though both use the D_ID type name.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _kth = default(decimal);

        /// <summary>
        /// Length 5000 with type name D_OPISD, the widest column in these classes.
        /// </summary>
        [ColumnInfo(5000, 0, DbType.String, false, "D_OPISD")]
        protected string _opis = string.Empty;
        #endregion

        #region public properties

        public decimal KTHO
        {
            get
            {
                return _ktho;
            }
            set
            {
                SetField<decimal>(ref _ktho, value, "KTHO");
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

        public string OPIS
        {
            get
            {
                return _opis;
            }
            set
            {
                SetField<string>(ref _opis, value, "OPIS");
            }
        }
        #endregion

        protected override string TableName
        {
            get { return "KTHO"; }
        }

        #region Constructors

        public clsKTHO()
        {
            _IsNull = true;
        }

        public clsKTHO(decimal pKTHO) : this(pKTHO, default(SqlTransaction))
        {
        }

        public clsKTHO(decimal pKTHO, SqlTransaction pTrans)
        {
            // new clsKTHO(0) returns before Construct and keeps the defaults: 0 for both ids and
            // an empty OPIS.
            if (pKTHO == 0) return;
            try
            {
                Construct(pKTHO, pTrans, this);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
