/*
 * Carries an Inf int array with the Lang and Krj pair.
 */
namespace SyroZa.Entities.Query
{
    public class TiresKryQuery
    {
        public int[] Inf { get; set; }

        public string Lang { get; set; }

        public string Krj { get; set; }
    }
}
