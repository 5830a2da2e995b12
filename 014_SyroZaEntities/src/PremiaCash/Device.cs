/*
 * Plain data holder for a device's id, name and Kth.
 */
namespace SyroZa.Entities.PremiaCash
{
    public class Device
    {
        public string DeviceId { get; set; }
        public string DeviceName { get; set; } 
        public string Kth { get; set; }
    }
}
