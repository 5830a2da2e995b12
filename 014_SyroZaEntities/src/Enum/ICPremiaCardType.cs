/*
 * Card type codes named by single letters; P is zero.
 */
namespace SyroZa.Entities.Enum
{
    public enum ICPremiaCardType
    {
        P,
        N
    }
}
