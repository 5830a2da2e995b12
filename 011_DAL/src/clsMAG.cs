/*
 * Maps a row of the MAG table, carrying an id, a three-character code, a WAL decimal, a type code,
 * a name, an address and a description. The class follows the DalBase<clsMAG> pattern used by the
 * other entity classes here. Fields are attributed, property setters pass their own name to
 * SetField, and constructors either mark the object with _IsNull or load it through Construct for
 * a non-zero id.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsMAG : DalBase<clsMAG>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = default(decimal);

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _magkod = string.Empty;

        /// <summary>
        /// WAL is a decimal with the D_ID type name and a false flag, matching the MAG id rather
        /// than the true-flag references in other classes.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _wal = default(decimal);

        /// <summary>
        /// TYP here is a three-character D_KOD field, unlike the one-character TYP of clsKTH,
        /// clsMARM and clsMART.
        /// </summary>
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _typ = string.Empty;

        /// <summary>
        /// NAZWA is only 10 long with type name D_NAZWAK, shorter than ADRES at 40 and OPIS at 255.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")]
        protected string _nazwa = string.Empty;

        /// <summary>
        /// D_ADRES is used only here; clsKTH's ADRES uses D_NAZWA with the same length 40.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _adres = string.Empty;

        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;
        #endregion

        #region public properties

        public decimal MAG
        {
            get
            {
                return _mag;
            }
            set
            {
                SetField<decimal>(ref _mag, value, "MAG");
            }
        }

        public string MAGKOD
        {
            get
            {
                return _magkod;
            }
            set
            {
                SetField<string>(ref _magkod, value, "MAGKOD");
            }
        }

        public decimal WAL
        {
            get
            {
                return _wal;
            }
            set
            {
                SetField<decimal>(ref _wal, value, "WAL");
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

        public string ADRES
        {
            get
            {
                return _adres;
            }
            set
            {
                SetField<string>(ref _adres, value, "ADRES");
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
            // Returns the fixed table name MAG.
            get { return "MAG"; }
        }

        #region Constructors

        public clsMAG()
        {
            _IsNull = true;
        }

        public clsMAG(decimal pMAG) : this(pMAG, default(SqlTransaction))
        {
        }

        public clsMAG(decimal pMAG, SqlTransaction pTrans)
        {
            // A zero id skips Construct. The parameterless constructor is the path that also sets
            // _IsNull.
            if (pMAG == 0) return;
            try
            {
                Construct(pMAG, pTrans, this);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
