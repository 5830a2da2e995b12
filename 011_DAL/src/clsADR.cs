/*
 * Maps one row of the ADR table onto an object built on DalBase<clsADR>. Each protected field
 * carries a ColumnInfo attribute and is exposed through a property. Each property's setter passes
 * its field by reference to the base SetField instead of assigning it directly. The id constructor
 * hands the id, an optional transaction and the instance itself to the base Construct, while the
 * parameterless constructor only sets _IsNull.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.ADR
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsADR : DalBase<clsADR>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                // The base class sees this table name through the TableName override.
                return "ADR";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _adr = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _adr_adr = new decimal();
        [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")]
        protected string _adres = string.Empty;
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktoadr = new decimal();
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataadr = DateTime.MinValue;


        public clsADR() : base() { _IsNull = true; }
        public clsADR(decimal pADR) : this(pADR, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsADR(decimal pADR, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // An id of 0 returns before Construct, so nothing is loaded and the fields keep their
            // initializer values: 0 for the decimals, an empty string and DateTime.MinValue.
            // Unlike the parameterless constructor, this path does not assign _IsNull.
            if (pADR == 0) return;

            // The catch rethrows with throw;, so any exception from Construct reaches the caller
            // with its original stack trace.
            try
            {
                Construct(pADR, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal ADR
        {
            get { return _adr; }
            set { SetField<decimal>(ref _adr, value); }
        }

        public decimal MAG
        {
            get { return _mag; }
            set { SetField<decimal>(ref _mag, value); }
        }

        public decimal ADR_ADR
        {
            get { return _adr_adr; }
            set { SetField<decimal>(ref _adr_adr, value); }
        }

        public string ADRES
        {
            get { return _adres; }
            set { SetField<string>(ref _adres, value); }
        }

        public decimal KTOADR
        {
            get { return _ktoadr; }
            set { SetField<decimal>(ref _ktoadr, value); }
        }

        public DateTime DATAADR
        {
            get { return _dataadr; }
            set { SetField<DateTime>(ref _dataadr, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
