/*
 * Card status codes named by single letters; A is zero.
 */
namespace SyroZa.Entities.Enum
{
    public enum ICPremiaCardStatus
    {
        A,
        B,
        W,
        N,
        U
    }
}
