/*
 * Carries a Username and a Vin string for one lookup.
 */
namespace SyroZa.Entities.Query
{
    public class VehicleByVinLaximoQuery
    {
        public string Username { get; set; }
        public string Vin { get; set; }
    }
}
