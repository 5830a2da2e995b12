/*
 * Plain mutable pair of two strings with no validation. The parameterless constructor leaves both
 * null, and the other assigns both through the properties, in an order that does not matter.
 */
using DevExpress.Xpf.Core.MvvmSample;

namespace BrisaTia.DATA
{
    public class KeyValueStringString
    {
        #region Private fields

        private string key;
        private string value;

        #endregion
        #region Public properties

        public KeyValueStringString(string key, string value)
        {
            this.Value = value;
            this.Key = key;
        }
        public KeyValueStringString()
        {
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        #endregion
    }
}
