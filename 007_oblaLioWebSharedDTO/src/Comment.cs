/*
 * Plain record of free-text kind, subject, description and contact, tied to an integer license
 * number.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class Comment
    {
        public string Kind { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Contact { get; set; }
        public int LicenseNo { get; set; }
    }
}
