/*
 * Declares two three-member enums; members have no explicit values, so they count zero, one, two.
 */
namespace TeldaNix.Wydruki
{
    public enum DodatkoweOpcje { Ekran, Plik, Zamowienie };

    public enum TowarTyp { TowarUsluga, Towar, Usluga };
}
