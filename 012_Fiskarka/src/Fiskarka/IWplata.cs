/*
 * Declares a read-write decimal Wplata property for implementing classes.
 */
namespace Fiskarka.Fiskarka
{
    public interface IWplata
    {
        decimal Wplata { get; set; }
    }
}
