/*
 * An empty class with no members or XML mapping.
 */
namespace plugin_ksiegowosc.Model.Kaper
{
    public class WartoscPozycji
    {
    }
}
