namespace SyroZa.Entities.Query.PremiaCashMobile
{
    /// <summary>
    /// Checks that the card from BaseQuery and this device are both active.
    /// </summary>
    public class IsCardAndDeviceActiveQuery : BaseQuery
    {
        /// <summary>
        /// Identyfikator urządzenia (w Base64).
        /// </summary>
        public string DeviceId { get; set; }
    }
}
