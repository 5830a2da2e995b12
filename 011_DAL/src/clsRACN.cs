/*
 * Maps one row of the RACN table onto an object for the DalBase<clsRACN> base class. Each
 * protected field carries a ColumnInfo attribute with a size, a scale, a DbType, a boolean flag
 * and a domain name. Each public property reads its field directly but writes it through SetField,
 * passing the property's own name. TableName supplies the table name to the base class through an
 * override. The parameterless constructor yields an object with _IsNull set, while the key
 * constructors pass a non-zero key and an optional SqlTransaction to the base class's Construct; a
 * zero key skips that call entirely.
 */
using System;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Klasa reprezentująca tabelę RACN na poziomie obiektu danych.
    /// </summary>
    public class clsRACN : DalBase<clsRACN>
    {
        /// <summary>
        /// Pobierz lub ustaw nazwę tabeli.
        /// </summary>
        override protected string TableName
        {
            // The literal is returned with no schema or brackets. Because this is an override,
            // code in DalBase<clsRACN> that reads TableName receives exactly this string, so
            // editing it changes the table name the base class sees.
            get { return "RACN"; }
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racn = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTH.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kth = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego MAG.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego WAL.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _wal = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego PRC.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _prc = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACNK.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _racnk = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACNR.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _racnr = Decimal.Zero;

        /// <summary>
        /// Text column of length 6 under the D_KODSAFO domain. Like the other string fields here it
        /// starts as string.Empty rather than null, so KH_KOD on a fresh object is not null until
        /// null is assigned.
        /// </summary>
        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;

        /// <summary>
        /// One-character column in the D_SYMBOL domain. STATUS, KTHWYDRUK and RODZAJPLAT are
        /// declared the same way, with length 1, scale 0 and the flag false.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        /// <summary>
        /// Three-character column in the D_KOD domain, with scale 0 as for every string column in
        /// this class.
        /// </summary>
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        /// <summary>
        /// For this DbType.Int32 column the attribute gives 10 as its size and D_ILOSCK as its
        /// domain; the field is a plain int starting at 0.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _nr = 0;

        /// <summary>
        /// Length 20 in the D_NUMDOK domain, the same declaration as _numerrac further down, so
        /// both share one size.
        /// </summary>
        [ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
        protected string _numer = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        /// <summary>
        /// STATUSROZLICZ and STATUSFISK both use the one-character D_LOGIC domain rather than
        /// D_SYMBOL, and both are held as strings, not booleans.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_LOGIC")]
        protected string _statusrozlicz = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_LOGIC")]
        protected string _statusfisk = string.Empty;

        /// <summary>
        /// Nazwa kontrahenta.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _kthnazwa = string.Empty;

        /// <summary>
        /// Adres kontrahenta.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _kthadres = string.Empty;

        /// <summary>
        /// Miejscowość kontrahenta.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _kthmiasto = string.Empty;

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_KODPOCZTOWY")]
        protected string _kthkodpoczt = string.Empty;

        /// <summary>
        /// At 4096 this is the longest declared text column in RACN. The same D_OPIS domain appears
        /// again for UWAGIPLAT with a length of only 255, so the size comes from the first
        /// argument, not from the domain name.
        /// </summary>
        [ColumnInfo(4096, 0, DbType.String, false, "D_OPIS")]
        protected string _kthuwagi = string.Empty;

        /// <summary>
        /// The 12 and 2 are read as precision and scale, matching how ColumnInfo(11, 2, ...) pairs
        /// with a "numeric(11,2)" domain in clsRACP. That leaves ten digits before the point, so
        /// 9999999999.99 is the largest value the declaration allows.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzn = Decimal.Zero;

        /// <summary>
        /// Same 12,2 D_WARTOSC declaration as WARTZN; all six D_WARTOSC fields of this class,
        /// including the two _wal ones, share it.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzb = Decimal.Zero;

        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = Decimal.Zero;

        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = Decimal.Zero;

        /// <summary>
        /// DateTime columns give 0 for both size and scale. This one has the flag true, as do
        /// DATAANUL, DATAPLAT and DATAREAL. All four fields start at DateTime.MinValue, which is
        /// what DATARAC returns until a value is loaded or assigned.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datarac = DateTime.MinValue;

        /// <summary>
        /// Starts at DateTime.MinValue like _datarac; both share the D_DATA domain with the flag
        /// true.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataanul = DateTime.MinValue;

        /// <summary>
        /// Decimal column in the D_ID domain with the flag true, the same declaration as KTOANUL.
        /// Like every decimal here it starts at Decimal.Zero.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktospr = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTOANUL.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = Decimal.Zero;

        /// <summary>
        /// Termin płatności.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataplat = DateTime.MinValue;

        /// <summary>
        /// One-character D_SYMBOL column, kept as a string rather than a char.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _kthwydruk = string.Empty;

        /// <summary>
        /// One-character D_SYMBOL column kept as a string, like _kthwydruk above it.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _rodzajplat = string.Empty;

        /// <summary>
        /// Length 255 under D_OPIS, far shorter than the 4096 given to _kthuwagi in the same
        /// domain.
        /// </summary>
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _uwagiplat = string.Empty;

        /// <summary>
        /// Numer rachunku.
        /// </summary>
        [ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
        protected string _numerrac = string.Empty;

        /// <summary>
        /// NIP podmiotu.
        /// </summary>
        [ColumnInfo(15, 0, DbType.String, false, "D_NIP")]
        protected string _kthnip = string.Empty;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACO.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _raco = Decimal.Zero;

        /// <summary>
        /// Same 40-character D_NAZWA declaration as _kthmiasto and _kthmiastoo.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _kthkraj = string.Empty;

        /// <summary>
        /// Length 10 under the D_NAZWAK domain; no other field of this class uses that domain.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")]
        protected string _kthdokument = string.Empty;

        /// <summary>
        /// Data realizacji.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datareal = DateTime.MinValue;

        /// <summary>
        /// Declared as DbType.Byte with the tinyint domain and size 3, while the field is an int.
        /// The int type itself admits values beyond tinyint's 0 to 255 range, and nothing in this
        /// class narrows them.
        /// </summary>
        [ColumnInfo(3, 0, DbType.Byte, false, "tinyint")]
        protected int _kthszablon = 0;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTHO.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktho = Decimal.Zero;

        /// <summary>
        /// NIP nabywcy.
        /// </summary>
        [ColumnInfo(15, 0, DbType.String, false, "D_NIP")]
        protected string _kthnipo = string.Empty;

        /// <summary>
        /// Nazwa kontrahenta.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _kthnazwao = string.Empty;

        /// <summary>
        /// Adres kontrahenta.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _kthadreso = string.Empty;

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_KODPOCZTOWY")]
        protected string _kthkodpoczto = string.Empty;

        /// <summary>
        /// Miejscowość kontrahenta.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _kthmiastoo = string.Empty;

        /// <summary>
        /// Same 12,2 D_WARTOSC declaration as WARTSN, held in its own field, so WARTSN_WAL and
        /// WARTSN are set and read independently.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn_wal = Decimal.Zero;

        /// <summary>
        /// Same declaration as _wartsn_wal, read and written through WARTSB_WAL.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb_wal = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego BANK.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _bank = Decimal.Zero;
        /// <summary>
        /// Klucz.
        /// </summary>
        public decimal RACN
        {
            get
            {
                // Returns the stored key without any lookup. A value of zero is the same value the
                // key constructor treats as no record to load.
                return _racn;
            }
            set
            {
                // Writes go through SetField by reference with the name "RACN" instead of
                // assigning _racn, so whatever the base class does on a change applies to the key
                // too. Every setter in this class follows this pattern, and each name string
                // equals its property's name, which a rename must preserve.
                this.SetField<decimal>(ref _racn, value, "RACN");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTH.
        /// </summary>
        public decimal KTH
        {
            get
            {
                return _kth;
            }
            set
            {
                // Passes _kth by reference so SetField can store the new value in the field
                // itself; the generic argument decimal matches the field's type.
                this.SetField<decimal>(ref _kth, value, "KTH");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego MAG.
        /// </summary>
        public decimal MAG
        {
            get
            {
                return _mag;
            }
            set
            {
                this.SetField<decimal>(ref _mag, value, "MAG");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego WAL.
        /// </summary>
        public decimal WAL
        {
            get
            {
                return _wal;
            }
            set
            {
                this.SetField<decimal>(ref _wal, value, "WAL");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego PRC.
        /// </summary>
        public decimal PRC
        {
            get
            {
                return _prc;
            }
            set
            {
                this.SetField<decimal>(ref _prc, value, "PRC");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACNK.
        /// </summary>
        public decimal RACNK
        {
            get
            {
                return _racnk;
            }
            set
            {
                // Writes _racnk through SetField<decimal>. Its column is declared with the flag
                // true, unlike the key and the four decimal columns after it.
                this.SetField<decimal>(ref _racnk, value, "RACNK");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACNR.
        /// </summary>
        public decimal RACNR
        {
            get
            {
                return _racnr;
            }
            set
            {
                this.SetField<decimal>(ref _racnr, value, "RACNR");
            }
        }

        /// <summary>
        /// KH_KOD keeps the underscore of its field _kh_kod, and the name passed to SetField keeps
        /// it as well.
        /// </summary>
        public string KH_KOD
        {
            get
            {
                return _kh_kod;
            }
            set
            {
                this.SetField<string>(ref _kh_kod, value, "KH_KOD");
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
                this.SetField<string>(ref _typ, value, "TYP");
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

        /// <summary>
        /// An int property whose setter calls SetField&lt;int&gt;. The only types used with
        /// SetField in this class are decimal, string, int and DateTime.
        /// </summary>
        public int NR
        {
            get
            {
                return _nr;
            }
            set
            {
                this.SetField<int>(ref _nr, value, "NR");
            }
        }

        public string NUMER
        {
            get
            {
                return _numer;
            }
            set
            {
                this.SetField<string>(ref _numer, value, "NUMER");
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

        public string STATUSROZLICZ
        {
            get
            {
                return _statusrozlicz;
            }
            set
            {
                this.SetField<string>(ref _statusrozlicz, value, "STATUSROZLICZ");
            }
        }

        public string STATUSFISK
        {
            get
            {
                return _statusfisk;
            }
            set
            {
                this.SetField<string>(ref _statusfisk, value, "STATUSFISK");
            }
        }

        /// <summary>
        /// Nazwa kontrahenta.
        /// </summary>
        public string KTHNAZWA
        {
            get
            {
                return _kthnazwa;
            }
            set
            {
                this.SetField<string>(ref _kthnazwa, value, "KTHNAZWA");
            }
        }

        /// <summary>
        /// Adres kontrahenta.
        /// </summary>
        public string KTHADRES
        {
            get
            {
                return _kthadres;
            }
            set
            {
                this.SetField<string>(ref _kthadres, value, "KTHADRES");
            }
        }

        /// <summary>
        /// Miejscowość kontrahenta.
        /// </summary>
        public string KTHMIASTO
        {
            get
            {
                return _kthmiasto;
            }
            set
            {
                this.SetField<string>(ref _kthmiasto, value, "KTHMIASTO");
            }
        }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public string KTHKODPOCZT
        {
            get
            {
                return _kthkodpoczt;
            }
            set
            {
                this.SetField<string>(ref _kthkodpoczt, value, "KTHKODPOCZT");
            }
        }

        public string KTHUWAGI
        {
            get
            {
                return _kthuwagi;
            }
            set
            {
                this.SetField<string>(ref _kthuwagi, value, "KTHUWAGI");
            }
        }

        /// <summary>
        /// Plain decimal property over a 12,2 column; the getter returns what was last loaded or
        /// set, starting from Decimal.Zero.
        /// </summary>
        public decimal WARTZN
        {
            get
            {
                return _wartzn;
            }
            set
            {
                this.SetField<decimal>(ref _wartzn, value, "WARTZN");
            }
        }

        public decimal WARTZB
        {
            get
            {
                return _wartzb;
            }
            set
            {
                this.SetField<decimal>(ref _wartzb, value, "WARTZB");
            }
        }

        public decimal WARTSN
        {
            get
            {
                return _wartsn;
            }
            set
            {
                this.SetField<decimal>(ref _wartsn, value, "WARTSN");
            }
        }

        public decimal WARTSB
        {
            get
            {
                return _wartsb;
            }
            set
            {
                this.SetField<decimal>(ref _wartsb, value, "WARTSB");
            }
        }

        /// <summary>
        /// DATARAC is a non-nullable DateTime, so an unset date shows as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DATARAC
        {
            get
            {
                return _datarac;
            }
            set
            {
                this.SetField<DateTime>(ref _datarac, value, "DATARAC");
            }
        }

        public DateTime DATAANUL
        {
            get
            {
                return _dataanul;
            }
            set
            {
                this.SetField<DateTime>(ref _dataanul, value, "DATAANUL");
            }
        }

        public decimal KTOSPR
        {
            get
            {
                return _ktospr;
            }
            set
            {
                this.SetField<decimal>(ref _ktospr, value, "KTOSPR");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTOANUL.
        /// </summary>
        public decimal KTOANUL
        {
            get
            {
                return _ktoanul;
            }
            set
            {
                this.SetField<decimal>(ref _ktoanul, value, "KTOANUL");
            }
        }

        /// <summary>
        /// Termin płatności.
        /// </summary>
        public DateTime DATAPLAT
        {
            get
            {
                return _dataplat;
            }
            set
            {
                this.SetField<DateTime>(ref _dataplat, value, "DATAPLAT");
            }
        }

        public string KTHWYDRUK
        {
            get
            {
                return _kthwydruk;
            }
            set
            {
                this.SetField<string>(ref _kthwydruk, value, "KTHWYDRUK");
            }
        }

        public string RODZAJPLAT
        {
            get
            {
                return _rodzajplat;
            }
            set
            {
                this.SetField<string>(ref _rodzajplat, value, "RODZAJPLAT");
            }
        }

        public string UWAGIPLAT
        {
            get
            {
                return _uwagiplat;
            }
            set
            {
                this.SetField<string>(ref _uwagiplat, value, "UWAGIPLAT");
            }
        }

        /// <summary>
        /// Numer rachunku.
        /// </summary>
        public string NUMERRAC
        {
            get
            {
                return _numerrac;
            }
            set
            {
                this.SetField<string>(ref _numerrac, value, "NUMERRAC");
            }
        }

        /// <summary>
        /// NIP podmiotu.
        /// </summary>
        public string KTHNIP
        {
            get
            {
                return _kthnip;
            }
            set
            {
                this.SetField<string>(ref _kthnip, value, "KTHNIP");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACO.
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

        public string KTHKRAJ
        {
            get
            {
                return _kthkraj;
            }
            set
            {
                this.SetField<string>(ref _kthkraj, value, "KTHKRAJ");
            }
        }

        public string KTHDOKUMENT
        {
            get
            {
                return _kthdokument;
            }
            set
            {
                this.SetField<string>(ref _kthdokument, value, "KTHDOKUMENT");
            }
        }

        /// <summary>
        /// Data realizacji.
        /// </summary>
        public DateTime DATAREAL
        {
            get
            {
                return _datareal;
            }
            set
            {
                this.SetField<DateTime>(ref _datareal, value, "DATAREAL");
            }
        }

        /// <summary>
        /// KTHSZABLON exposes the int field as int and writes through SetField&lt;int&gt;, the same
        /// generic type used for NR.
        /// </summary>
        public int KTHSZABLON
        {
            get
            {
                return _kthszablon;
            }
            set
            {
                this.SetField<int>(ref _kthszablon, value, "KTHSZABLON");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego KTHO.
        /// </summary>
        public decimal KTHO
        {
            get
            {
                return _ktho;
            }
            set
            {
                this.SetField<decimal>(ref _ktho, value, "KTHO");
            }
        }

        /// <summary>
        /// NIP nabywcy.
        /// </summary>
        public string KTHNIPO
        {
            get
            {
                return _kthnipo;
            }
            set
            {
                this.SetField<string>(ref _kthnipo, value, "KTHNIPO");
            }
        }

        /// <summary>
        /// Nazwa kontrahenta.
        /// </summary>
        public string KTHNAZWAO
        {
            get
            {
                return _kthnazwao;
            }
            set
            {
                this.SetField<string>(ref _kthnazwao, value, "KTHNAZWAO");
            }
        }

        /// <summary>
        /// Adres kontrahenta.
        /// </summary>
        public string KTHADRESO
        {
            get
            {
                return _kthadreso;
            }
            set
            {
                this.SetField<string>(ref _kthadreso, value, "KTHADRESO");
            }
        }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public string KTHKODPOCZTO
        {
            get
            {
                return _kthkodpoczto;
            }
            set
            {
                this.SetField<string>(ref _kthkodpoczto, value, "KTHKODPOCZTO");
            }
        }

        /// <summary>
        /// Miejscowość kontrahenta.
        /// </summary>
        public string KTHMIASTOO
        {
            get
            {
                return _kthmiastoo;
            }
            set
            {
                this.SetField<string>(ref _kthmiastoo, value, "KTHMIASTOO");
            }
        }

        /// <summary>
        /// The _WAL amounts come last among the properties but use the same getter and SetField
        /// pattern as WARTSN and WARTSB.
        /// </summary>
        public decimal WARTSN_WAL
        {
            get
            {
                return _wartsn_wal;
            }
            set
            {
                this.SetField<decimal>(ref _wartsn_wal, value, "WARTSN_WAL");
            }
        }

        public decimal WARTSB_WAL
        {
            get
            {
                return _wartsb_wal;
            }
            set
            {
                this.SetField<decimal>(ref _wartsb_wal, value, "WARTSB_WAL");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego BANK.
        /// </summary>
        public decimal BANK
        {
            get
            {
                return _bank;
            }
            set
            {
                this.SetField<decimal>(ref _bank, value, "BANK");
            }
        }

        /// <summary>
        /// Builds an empty object with no call to Construct and sets _IsNull to true. Only this
        /// constructor sets that flag; the key constructors leave it as the base class initialises
        /// it.
        /// </summary>
        public clsRACN() { _IsNull = true; }

        /// <summary>
        /// Chains to the two-argument constructor, passing null where a SqlTransaction would go;
        /// all the key handling happens there.
        /// </summary>
        public clsRACN(decimal pRACN) : this(pRACN, null) { }
        /// <summary>
        /// Takes the key and a SqlTransaction, which may be null, and forwards both to Construct.
        /// </summary>
        public clsRACN(decimal pRACN, SqlTransaction pTrans)
        {
            // A zero key returns before Construct is called, leaving every field at its initial
            // value. For example, new clsRACN(0m) gives RACN 0, empty strings and
            // DateTime.MinValue dates without calling Construct.
            if (pRACN == Decimal.Zero) return;
            try
            {
                // Passes this, the object being built, together with the key and transaction to
                // the base class's Construct.
                Construct(pRACN, pTrans, this);
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so a
                // failure inside Construct reaches the caller unchanged and the constructor
                // produces no object.
                throw;
            }
        }

    }
}
