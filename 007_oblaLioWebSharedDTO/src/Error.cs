/*
 * Plain record carrying an error's stack trace and description with app version, OS text and
 * license number.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class Error
    {        
        public string AppVersion { get; set; }
        public string StackTrace { get; set; }
        public int LicenseNo { get; set; }
        public string OS { get; set; }
        public string Description { get; set; }
    }
}
