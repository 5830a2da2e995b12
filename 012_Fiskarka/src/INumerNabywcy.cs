/*
 * Pairs a Numer kind with a string number through one interface.
 */
namespace Fiskarka
{
    public enum Numer
    {
        Nip, Pesel, Regon, BRAK
    }

    public interface INumerNabywcy
    {
        Numer JakiNumer { get; set; }
        string NumerNabywcy { get; set; }
    }
}
