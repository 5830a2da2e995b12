using System;

namespace oblaLio.Web.Shared.DTO
{
    /// <summary>
    /// Pingowanie serwera
    /// </summary>
    public class PingResponse
    {
        /// <summary>
        /// Czas aktualny serwera
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// Free text added by the server to the reply.
        /// </summary>
        public string Message { get; set; }

    }
}
