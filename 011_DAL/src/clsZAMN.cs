/*
 * Maps one row of the ZAMN table onto DalBase<clsZAMN>, using the same pattern as the other entity
 * classes here. Attributed fields hold the column values, properties read the fields directly and
 * write them through SetField, and TableName names the table for the base. Related records such as
 * KTH, MAG, WAL, PRC, RACN, POJ and ZAIN are kept only as decimal values, and a second ZAMN value
 * sits in ZAMN_ZAMN. Loading goes through the id constructors, which pass the id, an optional
 * transaction and this instance to Construct and skip it for an id of 0.
 */
using System;
namespace DAL
{
    public class clsZAMN : DalBase<clsZAMN>
    {
        /// <summary>
        /// Row id; 0 is its default and is the id value the constructors refuse to load.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zamn = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _kth = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _mag = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _wal = default(decimal);

        /// <summary>
        /// KTH, MAG, WAL and PRC pass false as the fourth ColumnInfo argument, while the ids from
        /// RACN onward pass true.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _prc = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _racn = default(decimal);

        /// <summary>
        /// Holds another ZAMN value as a plain decimal; the getter returns the field as is, and no
        /// second clsZAMN is built from it.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamn_zamn = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _poj = default(decimal);

        /// <summary>
        /// A ZAIN value stored as a decimal; nothing in this class builds the matching clsZAIN.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zain = default(decimal);

        [ColumnInfo(6, 0, System.Data.DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;

        /// <summary>
        /// NR is an Int32 column using the D_ILOSCK shape; SPRZTERMIN, POJPRZEBIEG and POJBENZYNA
        /// use the same shape.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _nr = 0;

        /// <summary>
        /// NUMER here uses D_NAZWA with 40 as the first argument, while clsZAIN's NUMER uses
        /// D_NUMDOK with 20.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _numer = string.Empty;

        /// <summary>
        /// STATUS uses a raw "char" type name with 2 as the first argument, unlike the one-wide
        /// D_SYMBOL STATUS fields in clsZAIN and clsZAMK.
        /// </summary>
        [ColumnInfo(2, 0, System.Data.DbType.String, false, "char")]
        protected string _status = string.Empty;

        /// <summary>
        /// The WART fields all share (12, 2, D_WARTOSC), and nothing in this class adds the TOW,
        /// USL or WAL parts into the totals above.
        /// </summary>
        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzn = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzb = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = default(decimal);

        /// <summary>
        /// This field and the five below are private rather than protected, so a subclass can only
        /// reach them through the WARTS*_TOW/_USL/_WAL properties. They have no initialiser and
        /// start at decimal's default of 0, the same as the others.
        /// </summary>
        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsn_tow;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsb_tow;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsn_usl;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsb_usl;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsn_wal;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        private decimal _wartsb_wal;

        /// <summary>
        /// All four dates pass true as the fourth ColumnInfo argument and start at
        /// DateTime.MinValue, so an unset date reads as that value rather than as null.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazam = DateTime.MinValue;

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datapotw = DateTime.MinValue;

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataanul = DateTime.MinValue;

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazakoncz = DateTime.MinValue;

        /// <summary>
        /// SPRZDOK is a one-wide D_SYMBOL string and SPRZTERMIN is an Int32; nothing here ties one
        /// to the other.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_SYMBOL")]
        protected string _sprzdok = string.Empty;

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _sprztermin = 0;

        /// <summary>
        /// KTOPOTW, KTOANUL and KTOZAKONCZ pair by name with DATAPOTW, DATAANUL and DATAZAKONCZ,
        /// but no code in this class sets one when the other changes.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktopotw = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktozakoncz = default(decimal);

        /// <summary>
        /// Both counters are Int32 columns defaulting to 0, so 0 cannot be told apart from "not
        /// entered" in this class.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _pojprzebieg = 0;

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _pojbenzyna = 0;

        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        /// <summary>
        /// KTOZAM passes true as the fourth ColumnInfo argument, like the other KTO ids.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktozam = default(decimal);

        /// <summary>
        /// DOWOD, KSIAZKA, OC, JAZDA and ZWROT are one-wide D_LOGIC strings that start as
        /// string.Empty; no value set for them is enforced here.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _dowod = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _ksiazka = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _oc = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _jazda = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _zwrot = string.Empty;

        /// <summary>
        /// KOLOR is kept as an id-shaped decimal with a true fourth argument.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _kolor = default(decimal);

        #region column property definitions
        /// <summary>
        /// The string passed to SetField in each setter must be kept in step with the property name
        /// by hand.
        /// </summary>
        public decimal ZAMN { get { return _zamn; } set { SetField<decimal>(ref _zamn, value, "ZAMN"); } }
        public decimal KTH { get { return _kth; } set { SetField<decimal>(ref _kth, value, "KTH"); } }
        public decimal MAG { get { return _mag; } set { SetField<decimal>(ref _mag, value, "MAG"); } }
        public decimal WAL { get { return _wal; } set { SetField<decimal>(ref _wal, value, "WAL"); } }
        public decimal PRC { get { return _prc; } set { SetField<decimal>(ref _prc, value, "PRC"); } }
        public decimal RACN { get { return _racn; } set { SetField<decimal>(ref _racn, value, "RACN"); } }
        public decimal ZAMN_ZAMN { get { return _zamn_zamn; } set { SetField<decimal>(ref _zamn_zamn, value, "ZAMN_ZAMN"); } }
        public decimal POJ { get { return _poj; } set { SetField<decimal>(ref _poj, value, "POJ"); } }
        public decimal ZAIN { get { return _zain; } set { SetField<decimal>(ref _zain, value, "ZAIN"); } }
        public string KH_KOD { get { return _kh_kod; } set { SetField<string>(ref _kh_kod, value, "KH_KOD"); } }
        public int NR { get { return _nr; } set { SetField<int>(ref _nr, value, "NR"); } }
        public string NUMER { get { return _numer; } set { SetField<string>(ref _numer, value, "NUMER"); } }
        public string STATUS { get { return _status; } set { SetField<string>(ref _status, value, "STATUS"); } }
        public decimal WARTZN { get { return _wartzn; } set { SetField<decimal>(ref _wartzn, value, "WARTZN"); } }
        public decimal WARTZB { get { return _wartzb; } set { SetField<decimal>(ref _wartzb, value, "WARTZB"); } }
        public decimal WARTSN { get { return _wartsn; } set { SetField<decimal>(ref _wartsn, value, "WARTSN"); } }
        public decimal WARTSB { get { return _wartsb; } set { SetField<decimal>(ref _wartsb, value, "WARTSB"); } }
        public decimal WARTSN_TOW { get { return _wartsn_tow; } set { SetField<decimal>(ref _wartsn_tow, value, "WARTSN_TOW"); } }
        public decimal WARTSB_TOW { get { return _wartsb_tow; } set { SetField<decimal>(ref _wartsb_tow, value, "WARTSB_TOW"); } }
        public decimal WARTSN_USL { get { return _wartsn_usl; } set { SetField<decimal>(ref _wartsn_usl, value, "WARTSN_USL"); } }
        public decimal WARTSB_USL { get { return _wartsb_usl; } set { SetField<decimal>(ref _wartsb_usl, value, "WARTSB_USL"); } }
        public decimal WARTSN_WAL { get { return _wartsn_wal; } set { SetField<decimal>(ref _wartsn_wal, value, "WARTSN_WAL"); } }
        public decimal WARTSB_WAL { get { return _wartsb_wal; } set { SetField<decimal>(ref _wartsb_wal, value, "WARTSB_WAL"); } }
        public DateTime DATAZAM { get { return _datazam; } set { SetField<DateTime>(ref _datazam, value, "DATAZAM"); } }
        public DateTime DATAPOTW { get { return _datapotw; } set { SetField<DateTime>(ref _datapotw, value, "DATAPOTW"); } }
        public DateTime DATAANUL { get { return _dataanul; } set { SetField<DateTime>(ref _dataanul, value, "DATAANUL"); } }
        public DateTime DATAZAKONCZ { get { return _datazakoncz; } set { SetField<DateTime>(ref _datazakoncz, value, "DATAZAKONCZ"); } }
        public string SPRZDOK { get { return _sprzdok; } set { SetField<string>(ref _sprzdok, value, "SPRZDOK"); } }
        public int SPRZTERMIN { get { return _sprztermin; } set { SetField<int>(ref _sprztermin, value, "SPRZTERMIN"); } }
        public decimal KTOPOTW { get { return _ktopotw; } set { SetField<decimal>(ref _ktopotw, value, "KTOPOTW"); } }
        public decimal KTOANUL { get { return _ktoanul; } set { SetField<decimal>(ref _ktoanul, value, "KTOANUL"); } }
        public decimal KTOZAKONCZ { get { return _ktozakoncz; } set { SetField<decimal>(ref _ktozakoncz, value, "KTOZAKONCZ"); } }
        public int POJPRZEBIEG { get { return _pojprzebieg; } set { SetField<int>(ref _pojprzebieg, value, "POJPRZEBIEG"); } }
        public int POJBENZYNA { get { return _pojbenzyna; } set { SetField<int>(ref _pojbenzyna, value, "POJBENZYNA"); } }
        public string RODZAJ { get { return _rodzaj; } set { SetField<string>(ref _rodzaj, value, "RODZAJ"); } }
        public decimal KTOZAM { get { return _ktozam; } set { SetField<decimal>(ref _ktozam, value, "KTOZAM"); } }
        public string DOWOD { get { return _dowod; } set { SetField<string>(ref _dowod, value, "DOWOD"); } }
        public string KSIAZKA { get { return _ksiazka; } set { SetField<string>(ref _ksiazka, value, "KSIAZKA"); } }
        public string OC { get { return _oc; } set { SetField<string>(ref _oc, value, "OC"); } }
        public string JAZDA { get { return _jazda; } set { SetField<string>(ref _jazda, value, "JAZDA"); } }
        public string ZWROT { get { return _zwrot; } set { SetField<string>(ref _zwrot, value, "ZWROT"); } }
        public decimal KOLOR { get { return _kolor; } set { SetField<decimal>(ref _kolor, value, "KOLOR"); } }
        #endregion

        protected override string TableName { get { return "ZAMN"; } }

        #region constructors

        /// <summary>
        /// Empty instance with _IsNull = true and every field at its initialiser value.
        /// </summary>
        public clsZAMN()
        {
            _IsNull = true;
        }

        /// <summary>
        /// new clsZAMN(12m) forwards to this(12m, null), which runs Construct(12m, null, this)
        /// outside any transaction.
        /// </summary>
        public clsZAMN(decimal pZAMN) : this(pZAMN, null)
        {
        }
        public clsZAMN(decimal pZAMN, System.Data.SqlClient.SqlTransaction pTrans)
        {
            // Id 0 returns before Construct, leaving defaults in place and _IsNull as DalBase set
            // it.
            if (pZAMN == decimal.Zero) return; // zwraca klase nie wypelniona polami bazy danych
            try
            {
                // Passing this lets Construct work on the instance under construction, and pTrans
                // is null when the one-argument constructor was used.
                Construct(pZAMN, pTrans, this);
            }
            catch (Exception)
            {
                // Exceptions from Construct go back to the caller untouched, with their stack
                // trace kept.
                throw;
            }
        }
        #endregion
    }
}
