/*
 * Declares a read-write string IdKasjera property; Thermal implements it.
 */
namespace Fiskarka.Fiskarka
{
    public interface IIdKasjera
    {
        string IdKasjera { get; set; }
    }
}
