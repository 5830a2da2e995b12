/*
 * Maps the small JMI table through DalBase<clsJMI>: a decimal key, a short code, a name and an
 * integer. It loads and sets values the same way as the other classes in this folder: SetField in
 * the setters, and base.Construct for a non-zero key.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    
    public class clsJMI : DalBase<clsJMI>
    {
        protected override string TableName
        { 
            get{return @"JMI";}
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _jmi = 0;
        public decimal JMI
        {
            get { return _jmi; }
            set { SetField<decimal>(ref _jmi, value, "JMI"); }
        }

        /// <summary>
        /// The 3-size D_KOD attribute matches the JMIKOD column of clsINWP.
        /// </summary>
        [ColumnInfo(3, 0, System.Data.DbType.String, false, @"D_KOD")]
        protected string _jmikod = string.Empty ;
        public string JMIKOD
        {
            get { return _jmikod; }
            set { SetField<string>(ref _jmikod, value, "JMIKOD"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, @"D_NAZWAK")]
        protected string _nazwa = string.Empty ;
        public string NAZWA
        {
            get { return _nazwa; }
            set { SetField<string>(ref _nazwa, value, "NAZWA"); }
        }

        /// <summary>
        /// ZAOKR is an Int32 stored under the D_ILOSCK attribute, the same as NR and LP in the
        /// other classes.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _zaokr = 0;
        public int ZAOKR
        {
            get { return _zaokr; }
            set { SetField<int>(ref _zaokr, value, "ZAOKR"); }
        }

        public clsJMI() 
        {
            _IsNull = true;
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null transaction.
        /// </summary>
        public clsJMI(decimal pJMI)
            : this(pJMI, null)
        { }

        public clsJMI(decimal pJMI, SqlTransaction pTrans)
        {
            // A zero key skips Construct, so clsJMI(0) keeps JMI at 0 and the strings at
            // string.Empty.
            if (pJMI == decimal.Zero)
                return;

            try
            {
                base.Construct(pJMI, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
