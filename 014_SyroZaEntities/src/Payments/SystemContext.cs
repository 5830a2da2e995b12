/*
 * Two payment system contexts; SAFONR is the zero default.
 */
namespace SyroZa.Entities.Payments
{
    public enum SystemContext
    {
        SAFONR,
        OEBSNR
    }
}
