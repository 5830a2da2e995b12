/*
 * Holds optional coordinates; IsValidLocation checks only that both are non-null, never their
 * range.
 */
namespace SyroZa.Entities
{
    public class GpsLocation
    {
        public decimal? Lat { get; set; }
        public decimal? Lon { get; set; }

        public bool IsValidLocation
        {
            get { return Lat != null && Lon != null; }
        }
    }
}
