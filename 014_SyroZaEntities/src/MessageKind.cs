/*
 * Two message outcomes; Success is the zero, default value.
 */
namespace SyroZa.Entities
{
    public enum MessageKind
    {
        Success,
        Failed
    }
}
