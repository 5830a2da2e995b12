/*
 * Maps a row of the MAR table with an id, a three-character code, an IC_MAR decimal and two
 * 255-character texts, NAZWA and OPIS. It follows the shared DalBase<clsMAR> pattern: property
 * setters report their own name to SetField, and a non-zero id constructor fills the object
 * through Construct.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsMAR : DalBase<clsMAR>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mar = default(decimal);

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _markod = string.Empty;

        /// <summary>
        /// IC_MAR uses the D_ILOSC type name with 3 as its second attribute argument, where the id
        /// above has 0. The same IC_MAR column reappears in clsMARM and clsMART.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_mar = default(decimal);

        /// <summary>
        /// NAZWA and OPIS carry identical attributes: length 255 and type name D_OPIS.
        /// </summary>
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _nazwa = string.Empty;

        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;
        #endregion

        #region public properties

        public decimal MAR
        {
            get
            {
                return _mar;
            }
            set
            {
                SetField<decimal>(ref _mar, value, "MAR");
            }
        }

        public string MARKOD
        {
            get
            {
                return _markod;
            }
            set
            {
                SetField<string>(ref _markod, value, "MARKOD");
            }
        }

        public decimal IC_MAR
        {
            get
            {
                return _ic_mar;
            }
            set
            {
                SetField<decimal>(ref _ic_mar, value, "IC_MAR");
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
            get { return "MAR"; }
        }

        #region Constructors

        public clsMAR()
        {
            _IsNull = true;
        }

        /// <summary>
        /// new clsMAR(4) becomes clsMAR(4, null) and loads through Construct without a transaction.
        /// </summary>
        public clsMAR(decimal pMAR) : this(pMAR, default(SqlTransaction))
        {
        }

        public clsMAR(decimal pMAR, SqlTransaction pTrans)
        {
            // new clsMAR(0) loads nothing and leaves MARKOD, NAZWA and OPIS empty and IC_MAR at 0.
            if (pMAR == 0) return;
            try
            {
                Construct(pMAR, pTrans, this);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
