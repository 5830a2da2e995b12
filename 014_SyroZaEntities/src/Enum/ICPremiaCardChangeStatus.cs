/*
 * Two card change actions; activate is the zero default.
 */
namespace SyroZa.Entities.Enum
{
    public enum ICPremiaCardChangeStatus
    {
        activate,
        block
    }
}
