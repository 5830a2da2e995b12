/*
 * Holds two decimals, Info and Inf, with plain getters and setters; the parameterless constructor
 * leaves both 0, which cannot be told apart from an assigned 0, and the other constructor assigns
 * both.
 */
namespace SyroZa.Entities
{
    public class UniversalDecimalDecimal
    {
        public UniversalDecimalDecimal()
        {
        }

        public UniversalDecimalDecimal(decimal info, decimal inf)
        {
            this.Info = info;
            this.Inf = inf;
        }

        private decimal info;

        /// <summary>
        /// Info
        /// </summary>
        public decimal Info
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
