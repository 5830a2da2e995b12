/*
 * Rim kinds for tires; Unknown is the zero default.
 */
namespace SyroZa.Entities.Fleet.Tires
{
    public enum RodzajFelg
    {
        Unknown,
        Stalowe,
        Aluminiowe,
    }
}
