/*
 * An empty class; it has no members and maps nothing to XML.
 */
namespace plugin_ksiegowosc.Model.Advantec
{
    public class Firma
    {
    }
}
