/*
 * Pairs a Tow string with a decimal Weight; nothing constrains either.
 */
namespace SyroZa.Entities
{
    public class TowWeight
    {
        public string Tow { get; set; }
        public decimal Weight { get; set; }
    }
}
