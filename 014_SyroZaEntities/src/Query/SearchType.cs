/*
 * Search modes, from Automatic to ByTecDoc; Automatic is zero.
 */
namespace SyroZa.Entities.Query
{
    public enum SearchType
    {
        Automatic,
        ByIndeksIc,
        ByTow,
        ByBarcode,
        ByTecDoc
    }
}
