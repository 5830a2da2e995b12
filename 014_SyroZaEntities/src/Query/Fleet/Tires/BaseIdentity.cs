namespace SyroZa.Entities.Query.Fleet.Tires
{
    /// <summary>
    /// Base of the tyre service requests; each carries the order id, the service row id and how
    /// many service units to book.
    /// </summary>
    public abstract class BaseIdentity
    {
        /// <summary>
        /// Id zlecenia w Pub.
        /// </summary>
        public long ZlecenieId { get; set; }

        /// <summary>
        /// Id wierszu usługi w Pub.
        /// </summary>
        public long UslugaId { get; set; }

        /// <summary>
        /// Ilość usług potrzebnych do realizacji czynności serwisu.
        /// Liczba definiujac ilosc uslugi.Mozliwe wartosci z przedzialu 1..15.
        /// Uslugi sa zdefiniowane w PUB jako 321..335;15 uslug na proste(bez diagnostyki granicznej).
        /// </summary>
        public short IloscUslug { get; set; }
    }
}
