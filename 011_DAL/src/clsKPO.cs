/*
 * Maps one KPO table row through DalBase<clsKPO>. Attributed backing fields describe each column,
 * and the setters hand every change to SetField with the property's name. A non-zero key goes to
 * base.Construct with an optional transaction, and a zero key leaves the defaults. Most columns
 * fall into repeated groups: five OPO groups of four fields, plus paired PRC and DAT fields.
 * Change a group's attributes together so that its members stay alike. Several decimal reference
 * columns use the flag value true in their attribute, unlike the key.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    
    public class clsKPO : DalBase<clsKPO>
    {
        protected override string TableName
        { 
            get{return @"KPO";}
        }

        /// <summary>
        /// The key KPO has the flag false in its attribute. MAG, KTH, POJ and the other reference
        /// decimals below have true.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _kpo = 0;
        public decimal KPO
        {
            get { return _kpo; }
            set { SetField<decimal>(ref _kpo, value, "KPO"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _mag = 0;
        public decimal MAG
        {
            get { return _mag; }
            set { SetField<decimal>(ref _mag, value, "MAG"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _kth = 0;
        public decimal KTH
        {
            get { return _kth; }
            set { SetField<decimal>(ref _kth, value, "KTH"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _poj = 0;
        public decimal POJ
        {
            get { return _poj; }
            set { SetField<decimal>(ref _poj, value, "POJ"); }
        }

        /// <summary>
        /// NR is an Int32 and NUMER is text of size 40, so the number and its printed form are held
        /// separately.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _nr = 0;
        public int NR
        {
            get { return _nr; }
            set { SetField<int>(ref _nr, value, "NR"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, @"D_NAZWA")]
        protected string _numer = string.Empty ;
        public string NUMER
        {
            get { return _numer; }
            set { SetField<string>(ref _numer, value, "NUMER"); }
        }

        /// <summary>
        /// STATUS is declared with size 1, and it defaults to string.Empty until a row is loaded.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _status = string.Empty ;
        public string STATUS
        {
            get { return _status; }
            set { SetField<string>(ref _status, value, "STATUS"); }
        }

        /// <summary>
        /// PRC_PRZ and DAT_PRZ pair with PRC_WYD and DAT_WYD below. DAT_PRZ is a plain DateTime
        /// that starts at DateTime.MinValue, while DAT_WYD is nullable and starts at null.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _prc_prz = 0;
        public decimal PRC_PRZ
        {
            get { return _prc_prz; }
            set { SetField<decimal>(ref _prc_prz, value, "PRC_PRZ"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, @"D_DATA")]
        protected DateTime _dat_prz = DateTime.MinValue;
        public DateTime DAT_PRZ
        {
            get { return _dat_prz; }
            set { SetField<DateTime>(ref _dat_prz, value, "DAT_PRZ"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _prc_wyd = 0;
        public decimal PRC_WYD
        {
            get { return _prc_wyd; }
            set { SetField<decimal>(ref _prc_wyd, value, "PRC_WYD"); }
        }

        /// <summary>
        /// This is the only nullable field in the class. With no value it stays null instead of
        /// DateTime.MinValue, and SetField gets the type argument DateTime? to match.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, @"D_DATA")]
        protected DateTime? _dat_wyd ;
        public DateTime? DAT_WYD
        {
            get { return _dat_wyd; }
            set { SetField<DateTime?>(ref _dat_wyd, value, "DAT_WYD"); }
        }

        /// <summary>
        /// This starts the first of five groups, with prefixes OPO_LP, OPO_PP, OPO_LT, OPO_PT and
        /// OPO_Z. Each group holds a decimal reference, a _DAT string and a _BIEZ decimal with 10
        /// and 3 in its attribute. It also holds a one-character _FELGA string.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _opo_lp = 0;
        public decimal OPO_LP
        {
            get { return _opo_lp; }
            set { SetField<decimal>(ref _opo_lp, value, "OPO_LP"); }
        }

        /// <summary>
        /// Despite the _DAT suffix, this field is a string of size 10, not a DateTime, so any date
        /// it holds is text. The same applies to the other four _DAT fields.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _opo_lp_dat = string.Empty ;
        public string OPO_LP_DAT
        {
            get { return _opo_lp_dat; }
            set { SetField<string>(ref _opo_lp_dat, value, "OPO_LP_DAT"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _opo_lp_biez = 0;
        public decimal OPO_LP_BIEZ
        {
            get { return _opo_lp_biez; }
            set { SetField<decimal>(ref _opo_lp_biez, value, "OPO_LP_BIEZ"); }
        }

        /// <summary>
        /// This is a 1-size string, unlike the bool FELGA column in clsKPOP. Code that moves values
        /// between the two must convert between them.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _opo_lp_felga = string.Empty ;
        public string OPO_LP_FELGA
        {
            get { return _opo_lp_felga; }
            set { SetField<string>(ref _opo_lp_felga, value, "OPO_LP_FELGA"); }
        }

        /// <summary>
        /// This is the second group, and it copies the OPO_LP layout field for field.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _opo_pp = 0;
        public decimal OPO_PP
        {
            get { return _opo_pp; }
            set { SetField<decimal>(ref _opo_pp, value, "OPO_PP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _opo_pp_dat = string.Empty ;
        public string OPO_PP_DAT
        {
            get { return _opo_pp_dat; }
            set { SetField<string>(ref _opo_pp_dat, value, "OPO_PP_DAT"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _opo_pp_biez = 0;
        public decimal OPO_PP_BIEZ
        {
            get { return _opo_pp_biez; }
            set { SetField<decimal>(ref _opo_pp_biez, value, "OPO_PP_BIEZ"); }
        }

        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _opo_pp_felga = string.Empty ;
        public string OPO_PP_FELGA
        {
            get { return _opo_pp_felga; }
            set { SetField<string>(ref _opo_pp_felga, value, "OPO_PP_FELGA"); }
        }

        /// <summary>
        /// This is the third group, with the same four-field layout as OPO_LP.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _opo_lt = 0;
        public decimal OPO_LT
        {
            get { return _opo_lt; }
            set { SetField<decimal>(ref _opo_lt, value, "OPO_LT"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _opo_lt_dat = string.Empty ;
        public string OPO_LT_DAT
        {
            get { return _opo_lt_dat; }
            set { SetField<string>(ref _opo_lt_dat, value, "OPO_LT_DAT"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _opo_lt_biez = 0;
        public decimal OPO_LT_BIEZ
        {
            get { return _opo_lt_biez; }
            set { SetField<decimal>(ref _opo_lt_biez, value, "OPO_LT_BIEZ"); }
        }

        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _opo_lt_felga = string.Empty ;
        public string OPO_LT_FELGA
        {
            get { return _opo_lt_felga; }
            set { SetField<string>(ref _opo_lt_felga, value, "OPO_LT_FELGA"); }
        }

        /// <summary>
        /// This is the fourth group, again with the same four-field layout.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _opo_pt = 0;
        public decimal OPO_PT
        {
            get { return _opo_pt; }
            set { SetField<decimal>(ref _opo_pt, value, "OPO_PT"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _opo_pt_dat = string.Empty ;
        public string OPO_PT_DAT
        {
            get { return _opo_pt_dat; }
            set { SetField<string>(ref _opo_pt_dat, value, "OPO_PT_DAT"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _opo_pt_biez = 0;
        public decimal OPO_PT_BIEZ
        {
            get { return _opo_pt_biez; }
            set { SetField<decimal>(ref _opo_pt_biez, value, "OPO_PT_BIEZ"); }
        }

        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _opo_pt_felga = string.Empty ;
        public string OPO_PT_FELGA
        {
            get { return _opo_pt_felga; }
            set { SetField<string>(ref _opo_pt_felga, value, "OPO_PT_FELGA"); }
        }

        /// <summary>
        /// This is the fifth and last group. Its prefix is OPO_Z, but it uses the same layout as
        /// the others.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _opo_z = 0;
        public decimal OPO_Z
        {
            get { return _opo_z; }
            set { SetField<decimal>(ref _opo_z, value, "OPO_Z"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _opo_z_dat = string.Empty ;
        public string OPO_Z_DAT
        {
            get { return _opo_z_dat; }
            set { SetField<string>(ref _opo_z_dat, value, "OPO_Z_DAT"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _opo_z_biez = 0;
        public decimal OPO_Z_BIEZ
        {
            get { return _opo_z_biez; }
            set { SetField<decimal>(ref _opo_z_biez, value, "OPO_Z_BIEZ"); }
        }

        [ColumnInfo(1, 0, System.Data.DbType.String, false, @"D_SYMBOL")]
        protected string _opo_z_felga = string.Empty ;
        public string OPO_Z_FELGA
        {
            get { return _opo_z_felga; }
            set { SetField<string>(ref _opo_z_felga, value, "OPO_Z_FELGA"); }
        }

        /// <summary>
        /// LOKALIZ has the same size-40 D_NAZWA attribute as NUMER.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, @"D_NAZWA")]
        protected string _lokaliz = string.Empty ;
        public string LOKALIZ
        {
            get { return _lokaliz; }
            set { SetField<string>(ref _lokaliz, value, "LOKALIZ"); }
        }

        /// <summary>
        /// KOLPAKI and SRUBY are whole-number counts in Int32 fields, and they start at 0.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _kolpaki = 0;
        public int KOLPAKI
        {
            get { return _kolpaki; }
            set { SetField<int>(ref _kolpaki, value, "KOLPAKI"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _sruby = 0;
        public int SRUBY
        {
            get { return _sruby; }
            set { SetField<int>(ref _sruby, value, "SRUBY"); }
        }

        /// <summary>
        /// OPIS allows text of size 200, the same attribute as OPIS in clsINWN.
        /// </summary>
        [ColumnInfo(200, 0, System.Data.DbType.String, false, @"D_NAZWAD")]
        protected string _opis = string.Empty ;
        public string OPIS
        {
            get { return _opis; }
            set { SetField<string>(ref _opis, value, "OPIS"); }
        }

        /// <summary>
        /// ZAMN is a decimal reference with the flag true, like MAG and KTH, and it stays 0 when
        /// unset.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _zamn = 0;
        public decimal ZAMN
        {
            get { return _zamn; }
            set { SetField<decimal>(ref _zamn, value, "ZAMN"); }
        }

        public clsKPO() 
        {
            // Marks the new, unloaded instance through the inherited _IsNull flag.
            _IsNull = true;
        }

        /// <summary>
        /// new clsKPO(3m) runs this(3m, null), so Construct reads row 3 with no transaction.
        /// </summary>
        public clsKPO(decimal pKPO)
            : this(pKPO, null)
        { }

        public clsKPO(decimal pKPO, SqlTransaction pTrans)
        {
            // A zero key returns before Construct. All fields keep their initializers, and DAT_WYD
            // stays null.
            if (pKPO == decimal.Zero)
                return;

            try
            {
                base.Construct(pKPO, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrows Construct's exception unchanged, with its stack trace kept.
                throw;
            }
        }
    }
}
