/*
 * Declares an empty Artykul class in the Kaper model namespace.
 */
namespace plugin_ksiegowosc.Model.Kaper
{
    public class Artykul
    {
    }
}
