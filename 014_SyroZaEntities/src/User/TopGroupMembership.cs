/*
 * Extends BaseEntity with an IsChecked flag and a BaseGroup string.
 */
namespace SyroZa.Entities.User
{
    public class TopGroupMembership : BaseEntity
    {
        public bool IsChecked { get; set; }
        public string BaseGroup { get; set; }        
    }
}
