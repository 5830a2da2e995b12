/*
 * Pairs a nullable integer id with a nullable Guid; either may be null.
 */
namespace oblaLio.Web.Shared.DTO
{
   public class CallLogDel
    {
        public int? Id { get; set; }
        public System.Guid? Guid { get; set; }
    }
}
