/*
 * Maps a row of the MARM table. It holds its own id, a MAR id, the IC_MAR and IC_MOD decimals, an
 * IC_WSK code, a name, a one-character type, a DATAOD and DATADO pair, and a MODSORT decimal.
 * Fields and properties follow the DalBase<clsMARM> pattern shared with clsMAR and clsMART. The
 * constructors either mark an empty object with _IsNull or load a row for a non-zero id through
 * Construct.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsMARM : DalBase<clsMARM>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _marm = default(decimal);

        /// <summary>
        /// The MAR reference has a true flag here, while clsMART's MAR reference has it false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _mar = default(decimal);

        /// <summary>
        /// IC_MAR repeats clsMAR's column attributes exactly.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_mar = default(decimal);

        /// <summary>
        /// IC_MOD and MODSORT share IC_MAR's attribute values: length 10, second argument 3, type
        /// name D_ILOSC.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_mod = default(decimal);

        /// <summary>
        /// IC_WSK is a three-character D_KOD string, so it starts as string.Empty rather than 0
        /// like the IC_ decimals.
        /// </summary>
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _ic_wsk = string.Empty;

        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _nazwa = string.Empty;

        /// <summary>
        /// One-character D_SYMBOL type, the same attributes as TYP in clsKTH and clsMART.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        /// <summary>
        /// Both dates start at DateTime.MinValue and have a true flag, so an unloaded object
        /// reports MinValue for DATAOD and DATADO alike.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataod = DateTime.MinValue;

        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datado = DateTime.MinValue;

        /// <summary>
        /// MODSORT is a decimal rather than an int, with the same D_ILOSC attributes as IC_MOD.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _modsort = default(decimal);
        #endregion

        #region public properties

        public decimal MARM
        {
            get
            {
                return _marm;
            }
            set
            {
                SetField<decimal>(ref _marm, value, "MARM");
            }
        }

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

        public decimal IC_MOD
        {
            get
            {
                return _ic_mod;
            }
            set
            {
                SetField<decimal>(ref _ic_mod, value, "IC_MOD");
            }
        }

        public string IC_WSK
        {
            get
            {
                return _ic_wsk;
            }
            set
            {
                SetField<string>(ref _ic_wsk, value, "IC_WSK");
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

        public string TYP
        {
            get
            {
                return _typ;
            }
            set
            {
                SetField<string>(ref _typ, value, "TYP");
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

        public decimal MODSORT
        {
            get
            {
                return _modsort;
            }
            set
            {
                SetField<decimal>(ref _modsort, value, "MODSORT");
            }
        }
        #endregion

        protected override string TableName
        {
            // Returns the fixed literal MARM.
            get { return "MARM"; }
        }

        #region Constructors

        public clsMARM()
        {
            _IsNull = true;
        }

        public clsMARM(decimal pMARM) : this(pMARM, default(SqlTransaction))
        {
        }

        public clsMARM(decimal pMARM, SqlTransaction pTrans)
        {
            // Zero is the only id that skips Construct; for example, new clsMARM(12) runs
            // Construct(12, null, this).
            if (pMARM == 0) return;
            try
            {
                Construct(pMARM, pTrans, this);
            }
            catch (Exception ex)
            {
                // throw; keeps the original stack trace, so a load failure surfaces from this
                // constructor.
                throw;
            }
        }
        #endregion
    }
}
