/*
 * Search index scope options; OnlyByIC is the zero default.
 */
namespace SyroZa.Entities.Query
{
    public enum SearchIndexType
    {
        OnlyByIC,
        ByIcAndTecDoc
    }
}
