/*
 * Groups a header, content text and a MessageKind status value.
 */
namespace SyroZa.Entities
{
    public class Message
    {
        public string Header { get; set; }
        public string Content { get; set; }
        public MessageKind Status { get; set; }
    }
}
