/*
 * Pairs a string Key with a string Value through plain backing fields with no checks; the
 * parameterless constructor leaves both null, and the other assigns Value before Key, which
 * changes nothing here since the setters are independent.
 */
namespace SyroZa.Entities
{
    public class KeyValueStringString
    {
        /// <summary>
        /// Key
        /// </summary>
        private string key;

        /// <summary>
        /// Value
        /// </summary>
        private string value;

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
            get { return value; }
            set { this.value = value; }
        }
    }
}
