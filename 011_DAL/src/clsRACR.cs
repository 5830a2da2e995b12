using System;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Klasa reprezentująca tabelę RACR na poziomie obiektu danych.
    /// </summary>
    public class clsRACR : DalBase<clsRACR>
    {
        /// <summary>
        /// Pobierz lub ustaw nazwę tabeli.
        /// </summary>
        override protected string TableName
        {
            // The table name is a literal that must match the RACR table.
            get { return "RACR"; }
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racr = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACN.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racn = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego ZAMN.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamn = Decimal.Zero;
        /// <summary>
        /// Klucz.
        /// </summary>
        public decimal RACR
        {
            get
            {
                return _racr;
            }
            set
            {
                this.SetField<decimal>(ref _racr, value, "RACR");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACN.
        /// </summary>
        public decimal RACN
        {
            get
            {
                return _racn;
            }
            set
            {
                this.SetField<decimal>(ref _racn, value, "RACN");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego ZAMN.
        /// </summary>
        public decimal ZAMN
        {
            get
            {
                return _zamn;
            }
            set
            {
                this.SetField<decimal>(ref _zamn, value, "ZAMN");
            }
        }

        /// <summary>
        /// The parameterless constructor marks the object as null until it is filled.
        /// </summary>
        public clsRACR() { _IsNull = true; }

        public clsRACR(decimal pRACR) : this(pRACR, null) { }
        public clsRACR(decimal pRACR, SqlTransaction pTrans)
        {
            // A zero key returns before loading, so RACN and ZAMN stay zero.
            if (pRACR == Decimal.Zero) return;
            try
            {
                // When pTrans is not null, the read runs inside that transaction.
                Construct(pRACR, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
