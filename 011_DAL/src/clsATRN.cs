/*
 * Maps one row of the ATRN table onto an object built on DalBase<clsATRN>. Its fields have no
 * initializers, so both constructors assign every field explicitly: strings start as string.Empty
 * rather than null, and numbers and flags start at their defaults. The id constructor then calls
 * the base Construct with the id, an optional transaction and this instance. Each property setter
 * passes its field by reference to SetField.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.ATRN
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsATRN : DalBase<clsATRN>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                return "ATRN";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _atrn;
        /// <summary>
        /// This field is nullable, yet both constructors assign default(decimal), which converts to
        /// 0 rather than null, so MAG reads 0 on a new or unloaded object.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal? _mag;
        [ColumnInfo(5, 0, DbType.String, false, "varchar")]
        protected string _tabela;
        [ColumnInfo(50, 0, DbType.String, false, "varchar")]
        protected string _grupa;
        [ColumnInfo(50, 0, DbType.String, false, "varchar")]
        protected string _nazwa;
        [ColumnInfo(200, 0, DbType.String, false, "varchar")]
        protected string _opis;
        [ColumnInfo(10, 0, DbType.Int32, false, "int")]
        protected int _status;
        [ColumnInfo(10, 0, DbType.String, false, "varchar")]
        protected string _typ;
        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _wartosc;
        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _wartoscd;
        [ColumnInfo(30, 0, DbType.String, true, "varchar")]
        protected string _klucz;
        [ColumnInfo(10, 0, DbType.Int32, false, "int")]
        protected int _lp;
        /// <summary>
        /// The two bool fields start false through default(bool) in both constructors.
        /// </summary>
        [ColumnInfo(0, 0, DbType.Boolean, false, "bit")]
        protected bool _drukuj;
        [ColumnInfo(0, 0, DbType.Boolean, false, "bit")]
        protected bool _wymagany;


        /// <summary>
        /// Sets _IsNull and then writes the same defaults as the id constructor. Without these
        /// assignments the string fields and _mag would stay null, since none of the fields has an
        /// initializer.
        /// </summary>
        public clsATRN() : base() { _IsNull = true;
            _atrn = default(decimal);
            _mag = default(decimal);
            _tabela = string.Empty;
            _grupa = string.Empty;
            _nazwa = string.Empty;
            _opis = string.Empty;
            // default(Int32) is 0, so STATUS and LP read 0 until they are set.
            _status = default(Int32);
            _typ = string.Empty;
            _wartosc = string.Empty;
            _wartoscd = string.Empty;
            _klucz = string.Empty;
            _lp = default(Int32);
            _drukuj = default(bool);
            _wymagany = default(bool);
        }
        /// <summary>
        /// Delegates with a null transaction, so Construct receives no transaction.
        /// </summary>
        public clsATRN(decimal pATRN) : this(pATRN, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsATRN(decimal pATRN, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // These resets run before the zero check and before Construct. An id of 0 therefore
            // yields the same field values as the parameterless constructor, and nothing here
            // overwrites what Construct does afterwards.
            _atrn = default(decimal);
            _mag = default(decimal);
            _tabela = string.Empty;
            _grupa = string.Empty;
            _nazwa = string.Empty;
            _opis = string.Empty;
            _status = default(Int32);
            _typ = string.Empty;
            _wartosc = string.Empty;
            _wartoscd = string.Empty;
            _klucz = string.Empty;
            _lp = default(Int32);
            _drukuj = default(bool);
            _wymagany = default(bool);
            // An id of 0 stops here without calling Construct, and _IsNull is not assigned on this
            // path.
            if (pATRN == 0) return;

            // throw; rethrows the exception from Construct unchanged, keeping its stack trace.
            try
            {
                Construct(pATRN, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal ATRN
        {
            get { return _atrn; }
            set { SetField<decimal>(ref _atrn, value); }
        }

        /// <summary>
        /// Exposes the nullable field as decimal?, so callers can assign null through
        /// SetField&lt;decimal?&gt;.
        /// </summary>
        public decimal? MAG
        {
            get { return _mag; }
            set { SetField<decimal?>(ref _mag, value); }
        }

        public string TABELA
        {
            get { return _tabela; }
            set { SetField<string>(ref _tabela, value); }
        }

        public string GRUPA
        {
            get { return _grupa; }
            set { SetField<string>(ref _grupa, value); }
        }

        public string NAZWA
        {
            get { return _nazwa; }
            set { SetField<string>(ref _nazwa, value); }
        }

        public string OPIS
        {
            get { return _opis; }
            set { SetField<string>(ref _opis, value); }
        }

        public int STATUS
        {
            get { return _status; }
            set { SetField<int>(ref _status, value); }
        }

        public string TYP
        {
            get { return _typ; }
            set { SetField<string>(ref _typ, value); }
        }

        public string WARTOSC
        {
            get { return _wartosc; }
            set { SetField<string>(ref _wartosc, value); }
        }

        public string WARTOSCD
        {
            get { return _wartoscd; }
            set { SetField<string>(ref _wartoscd, value); }
        }

        public string KLUCZ
        {
            get { return _klucz; }
            set { SetField<string>(ref _klucz, value); }
        }

        public int LP
        {
            get { return _lp; }
            set { SetField<int>(ref _lp, value); }
        }

        public bool DRUKUJ
        {
            get { return _drukuj; }
            set { SetField<bool>(ref _drukuj, value); }
        }

        public bool WYMAGANY
        {
            get { return _wymagany; }
            set { SetField<bool>(ref _wymagany, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
