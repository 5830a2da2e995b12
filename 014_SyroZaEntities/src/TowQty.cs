/*
 * Pairs a Tow string with an integer Quantity, with no range check.
 */
namespace SyroZa.Entities
{
    public class TowQty
    {
        public string Tow { get; set; }
        public int Quantity { get; set; }
    }
}
