/*
 * Maps one row of the RACO table for DalBase<clsRACO> in the same way as the other table classes
 * here. It uses five ColumnInfo-tagged fields and properties that read directly and write through
 * SetField. Its constructors either mark the object _IsNull or pass a non-zero key and optional
 * SqlTransaction to Construct.
 */
using System;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Klasa reprezentująca tabelę RACO na poziomie obiektu danych.
    /// </summary>
    public class clsRACO : DalBase<clsRACO>
    {
        /// <summary>
        /// Pobierz lub ustaw nazwę tabeli.
        /// </summary>
        override protected string TableName
        {
            // Returned unchanged to the base class through this override.
            get { return "RACO"; }
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _raco = Decimal.Zero;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _nazwak = string.Empty;

        /// <summary>
        /// RODZAJ and STATUS both use the one-character D_SYMBOL declaration.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _rodzaj = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        /// <summary>
        /// The 5120-character OPIS column is declared with the generic varchar domain instead of a
        /// named D_ domain like the others.
        /// </summary>
        [ColumnInfo(5120, 0, DbType.String, false, "varchar")]
        protected string _opis = string.Empty;
        /// <summary>
        /// Klucz.
        /// </summary>
        public decimal RACO
        {
            get
            {
                return _raco;
            }
            set
            {
                this.SetField<decimal>(ref _raco, value, "RACO");
            }
        }

        public string NAZWAK
        {
            get
            {
                return _nazwak;
            }
            set
            {
                this.SetField<string>(ref _nazwak, value, "NAZWAK");
            }
        }

        public string RODZAJ
        {
            get
            {
                return _rodzaj;
            }
            set
            {
                this.SetField<string>(ref _rodzaj, value, "RODZAJ");
            }
        }

        public string STATUS
        {
            get
            {
                return _status;
            }
            set
            {
                this.SetField<string>(ref _status, value, "STATUS");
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
                this.SetField<string>(ref _opis, value, "OPIS");
            }
        }

        public clsRACO() { _IsNull = true; }

        public clsRACO(decimal pRACO) : this(pRACO, null) { }
        public clsRACO(decimal pRACO, SqlTransaction pTrans)
        {
            // A zero key returns before Construct, so new clsRACO(0m) keeps RACO at zero and every
            // string empty, and _IsNull is not set here.
            if (pRACO == Decimal.Zero) return;
            try
            {
                Construct(pRACO, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
