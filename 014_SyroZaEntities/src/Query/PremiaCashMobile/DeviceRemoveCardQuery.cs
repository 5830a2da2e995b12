/*
 * Adds a Card string to the DeviceId from DeviceBaseQuery.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class DeviceRemoveCardQuery : DeviceBaseQuery
    {
        public string Card { get; set; }
    }
}
