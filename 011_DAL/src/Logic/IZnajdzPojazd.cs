/*
 * Contract whose Znajdz turns three strings and four integers into a clsPOJ.
 */
using DAL.DTO;

namespace DAL.Logic
{
    public interface IZnajdzPojazd
    {
        clsPOJ Znajdz(string marka, string model, string typ, int rok_prod, int pojemnosc, int kw, int km);
    }
}
