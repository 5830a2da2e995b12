/*
 * Tire set statuses with explicit values 0 to 7, so reordering members keeps each number; Unknown
 * is default.
 */
namespace SyroZa.Entities.Fleet.Tires
{
    public enum StatusKompletuOpon
    {
        Unknown = 0,
        Nowy = 1,
        NaMagazynie = 2,
        Wydany = 3,
        Zutylizowany = 4,
        Zakonczony = 5,
        Zamontowany = 6,
        Anulowany = 7,
    }
}
