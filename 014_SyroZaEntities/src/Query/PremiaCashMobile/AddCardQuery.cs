/*
 * Defines DeviceBaseQuery, which carries a DeviceId, and DeviceAddCardQuery, which adds a device
 * name, a Kth and a card to it.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class DeviceAddCardQuery : DeviceBaseQuery
    {
        public string DeviceName { get; set; }
        public string Kth { get; set; }
        public string Card { get; set; }
    }

    public class DeviceBaseQuery
    {
        /// <summary>
        /// Identyfikator urządzenia (w Base64).
        /// </summary>
        public string DeviceId { get; set; }
    }
}
