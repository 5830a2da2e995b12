/*
 * Declares a read-write string NumerParagonu property; Thermal implements it.
 */
namespace Fiskarka.Fiskarka
{
    public interface INumerParagonu
    {
        string NumerParagonu { get; set; }
    }
}
