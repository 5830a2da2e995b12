/*
 * Holds a string Info and a decimal Inf with plain accessors; the parameterless constructor leaves
 * Info null and Inf 0, and the two-argument one assigns both as given.
 */
namespace SyroZa.Entities
{
    public class UniversalStringDecimal
    {
        public UniversalStringDecimal()
        {
        }

        public UniversalStringDecimal(string info, decimal inf)
        {
            this.Info = info;
            this.Inf = inf;
        }

        private string info;

        /// <summary>
        /// Info
        /// </summary>
        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        private decimal inf;

        /// <summary>
        /// Inf
        /// </summary>
        public decimal Inf
        {
            get { return inf; }
            set { inf = value; }
        }
    }
}
