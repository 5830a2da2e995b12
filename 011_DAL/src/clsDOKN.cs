/*
 * Maps one row of the DOKN table onto an object built on DalBase<clsDOKN>. The row holds nine
 * decimal D_ID fields, eight string fields, four decimals with a (12, 2) ColumnInfo, three
 * DateTime fields and one int. Each column field carries ColumnInfo and is exposed through a
 * property whose setter passes the field by reference to the base SetField. The id constructor
 * hands the id, an optional transaction and this instance to the base Construct, skipping it for
 * id 0. Tag has no backing field, no ColumnInfo and no SetField call, and simply holds whatever
 * object the caller assigns.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.DOKN
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsDOKN : DalBase<clsDOKN>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                // The base class sees this table name through the TableName override.
                return "DOKN";
            }
        }

        /// <summary>
        /// Every D_ID field uses ColumnInfo(10, 0, DbType.Decimal, ...). The boolean argument is
        /// true on _zamn, _racn, _ktodok, _ktoanul and _doknk, and false on _dokn, _kth, _mag and
        /// _prc.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _dokn = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kth = new decimal();
        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _prc = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _racn = new decimal();
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;
        /// <summary>
        /// _nr is the only int field here; it starts at 0.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _nr = 0;
        [ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
        protected string _numer = string.Empty;
        /// <summary>
        /// The four WART fields share ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC") and
        /// start at 0 through new decimal().
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzn = new decimal();
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzb = new decimal();
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = new decimal();
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = new decimal();
        /// <summary>
        /// All three DateTime fields (_datadok, _dataanul, _dataoryg) start at DateTime.MinValue
        /// and carry true as the ColumnInfo boolean argument.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datadok = DateTime.MinValue;
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataanul = DateTime.MinValue;
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktodok = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = new decimal();
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzajskad = string.Empty;
        [ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
        protected string _numerzew = string.Empty;
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _doknk = new decimal();
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _uwagi = string.Empty;
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataoryg = DateTime.MinValue;


        /// <summary>
        /// Only this constructor assigns _IsNull. Every field keeps its initializer value, and Tag,
        /// as an auto-property of reference type, starts as null.
        /// </summary>
        public clsDOKN() : base() { _IsNull = true; }
        /// <summary>
        /// Delegates with a null transaction, so Construct is called without one.
        /// </summary>
        public clsDOKN(decimal pDOKN) : this(pDOKN, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsDOKN(decimal pDOKN, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // A zero id returns before Construct, so the object keeps its initial values: 0 for
            // the decimals and _nr, empty strings and DateTime.MinValue dates.
            if (pDOKN == 0) return;

            // throw; rethrows whatever Construct raises unchanged, keeping its stack trace.
            try
            {
                Construct(pDOKN, pTrans, this);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Like every column property in this class, the setter hands the field by reference to
        /// SetField, so all writes go through the base rather than straight to the field.
        /// </summary>
        public decimal DOKN
        {
            get { return _dokn; }
            set { SetField<decimal>(ref _dokn, value); }
        }

        public decimal ZAMN
        {
            get { return _zamn; }
            set { SetField<decimal>(ref _zamn, value); }
        }

        public decimal KTH
        {
            get { return _kth; }
            set { SetField<decimal>(ref _kth, value); }
        }

        public string KH_KOD
        {
            get { return _kh_kod; }
            set { SetField<string>(ref _kh_kod, value); }
        }

        public decimal MAG
        {
            get { return _mag; }
            set { SetField<decimal>(ref _mag, value); }
        }

        public decimal PRC
        {
            get { return _prc; }
            set { SetField<decimal>(ref _prc, value); }
        }

        public decimal RACN
        {
            get { return _racn; }
            set { SetField<decimal>(ref _racn, value); }
        }

        public string STATUS
        {
            get { return _status; }
            set { SetField<string>(ref _status, value); }
        }

        public string TYP
        {
            get { return _typ; }
            set { SetField<string>(ref _typ, value); }
        }

        public string RODZAJ
        {
            get { return _rodzaj; }
            set { SetField<string>(ref _rodzaj, value); }
        }

        /// <summary>
        /// NR is an int while NUMER is a string; they are separate fields with separate setters.
        /// </summary>
        public int NR
        {
            get { return _nr; }
            set { SetField<int>(ref _nr, value); }
        }

        public string NUMER
        {
            get { return _numer; }
            set { SetField<string>(ref _numer, value); }
        }

        /// <summary>
        /// The getter returns the field as stored; nothing in this class rounds or limits the value
        /// to the (12, 2) given in its attribute.
        /// </summary>
        public decimal WARTZN
        {
            get { return _wartzn; }
            set { SetField<decimal>(ref _wartzn, value); }
        }

        public decimal WARTZB
        {
            get { return _wartzb; }
            set { SetField<decimal>(ref _wartzb, value); }
        }

        public decimal WARTSN
        {
            get { return _wartsn; }
            set { SetField<decimal>(ref _wartsn, value); }
        }

        public decimal WARTSB
        {
            get { return _wartsb; }
            set { SetField<decimal>(ref _wartsb, value); }
        }

        /// <summary>
        /// DateTime.MinValue is what this property returns on an object built with the
        /// parameterless constructor or with id 0.
        /// </summary>
        public DateTime DATADOK
        {
            get { return _datadok; }
            set { SetField<DateTime>(ref _datadok, value); }
        }

        public DateTime DATAANUL
        {
            get { return _dataanul; }
            set { SetField<DateTime>(ref _dataanul, value); }
        }

        public decimal KTODOK
        {
            get { return _ktodok; }
            set { SetField<decimal>(ref _ktodok, value); }
        }

        public decimal KTOANUL
        {
            get { return _ktoanul; }
            set { SetField<decimal>(ref _ktoanul, value); }
        }

        public string RODZAJSKAD
        {
            get { return _rodzajskad; }
            set { SetField<string>(ref _rodzajskad, value); }
        }

        public string NUMERZEW
        {
            get { return _numerzew; }
            set { SetField<string>(ref _numerzew, value); }
        }

        public decimal DOKNK
        {
            get { return _doknk; }
            set { SetField<decimal>(ref _doknk, value); }
        }

        public string UWAGI
        {
            get { return _uwagi; }
            set { SetField<string>(ref _uwagi, value); }
        }

        /// <summary>
        /// DATAORYG is the last property backed by a ColumnInfo field; the Tag property after it is
        /// not.
        /// </summary>
        public DateTime DATAORYG
        {
            get { return _dataoryg; }
            set { SetField<DateTime>(ref _dataoryg, value); }
        }

        // POLE DO PRZECHOWYWANIA KLUCZA OBCEGO, NA PODSTAWIE KTOREGO ZWIAZANY JEST DOKUMENT MAGAZYNOWY, 
        // WYKORZYSTYWANY TYLKO PODCZAS ZAPISYWANIA DOK. STWARZANEGO AUTOMATYCZNIE
        public Object Tag { get; set; }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
