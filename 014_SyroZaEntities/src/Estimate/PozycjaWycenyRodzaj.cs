/*
 * Two estimate item kinds; Towar is the zero default.
 */
namespace SyroZa.Entities.Estimate
{
    public enum PozycjaWycenyRodzaj
    {
        Towar,
        Operacja
    }
}
