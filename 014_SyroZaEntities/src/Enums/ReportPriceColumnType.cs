/*
 * Report price column kinds; HurtNetto is the zero default.
 */
namespace SyroZa.Entities.Enums
{
    public enum ReportPriceColumnType
    {
        HurtNetto,
        HurtBrutto,
        DetalNetto,
        DetalBrutto,
        Pusta
    }
}
