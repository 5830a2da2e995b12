/*
 * Holds one group record as two strings and four decimals. Each sits behind a property whose
 * getter reads the field directly and whose setter passes the backing field by reference to
 * SetValue from Module instead of assigning it. Nothing here fills, validates or relates the
 * values.
 */
using DevExpress.Xpf.Core.MvvmSample;

namespace BrisaTia.DATA
{
    /// <summary>
    /// Klass zarządzający danymi podgategorii z systemu ERP
    /// </summary>
    public class ProductGroup : Module
    {
        #region private fields
        /// <summary>
        /// Until set, the decimals read 0 and the strings read null.
        /// </summary>
        decimal gru;
        decimal gru_gru;
        string grunazwa;
        string gens;
        decimal poziom;
        decimal lisc;
        #endregion
        #region  public fields

        /// <summary>
        /// Gru and Gru_gru are separate stored values; nothing in this class links one record to
        /// another through them.
        /// </summary>
        public decimal Gru
        {
            get { return this.gru; }
            set
            {
                SetValue(ref gru, value);
            }
        }
        public decimal Gru_gru
        {
            get { return this.gru_gru; }
            set
            {
                SetValue(ref gru_gru, value);
            }
        }
        public string Grunazwa
        {
            get { return this.grunazwa; }
            set
            {
                SetValue(ref grunazwa, value);
            }
        }
        public string Gens
        {
            get { return this.gens; }
            set
            {
                SetValue(ref gens, value);
            }
        }
        public decimal Poziom
        {
            get { return this.poziom; }
            set
            {
                SetValue(ref poziom, value);
            }
        }
        public decimal Lisc
        {
            get { return this.lisc; }
            set
            {
                SetValue(ref lisc, value);
            }
        }
        #endregion
    }
}
