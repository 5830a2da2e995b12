namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    /// <summary>
    /// Fields shared by every tyre-service message; each derived identity adds the tyre data its
    /// service needs.
    /// </summary>
    public abstract class BaseIdentity
    {
        /// <summary>
        /// Id zlecenia do zawiązania tej usługi z zamówieniem oponiarskim
        /// </summary>
        public long ZlecenieId { get; set; }

        /// <summary>
        /// Id usługi do zawiązania tej usługi z zamówieniem oponiarskim
        /// </summary>
        public long UslugaId { get; set; }

        /// <summary>
        /// Ilość jednostek usług (na podstawie konfiguracji z kolumny IloscUslug)
        /// </summary>
        public short IloscUslug { get; set; }
    }
}
