/*
 * Two system context values for documents; SAFOID is the zero default.
 */
namespace SyroZa.Entities.Documents
{
    public enum SystemContext
    {
        SAFOID,
        OeBSID,
    }
}
