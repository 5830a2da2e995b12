/*
 * Pairs a decimal Key with a string Value; the parameterless constructor leaves Key 0 and Value
 * null.
 */
namespace SyroZa.Entities
{
    public class KeyValueDecimalString
    {
        public KeyValueDecimalString()
        {
        }

        public KeyValueDecimalString(decimal key, string value)
        {
            this.Value = value;
            this.Key = key;
        }

        private string value;

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return value; }
            set
            {
                // The check only skips storing an equal value; nothing else happens either way, so
                // the result matches a plain assignment.
                if (this.Value != value)
                {
                    this.value = value;
                }
            }
        }

        private decimal key;

        /// <summary>
        /// Key
        /// </summary>
        public decimal Key
        {
            get { return key; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.0m over a stored 1.00m keeps
                // 1.00m.
                if (this.key != value)
                {
                    this.key = value;
                }
            }
        }
    }
}
