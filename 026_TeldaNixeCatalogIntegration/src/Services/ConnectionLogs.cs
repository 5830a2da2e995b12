using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace TeldaNix.eCatalogIntegration.Services
{
    /// <summary>
    /// Zarządza logowaniem zdarzeń komunikacyjnych do eCatalogu
    /// </summary>
    public static class ConnectionLogs
    {
        /// <summary>
        /// Bieżący status postępowania w komunikacji z eCatalogiem. Generalizuje aktulane logi.
        /// </summary>
        private static string status = "(?)";

        /// <summary>
        /// Bieżący status postępowania w komunikacji z eCatalogiem
        /// </summary>
        public static string Status { get { return "IC API: " + status; } }

        /// <summary>
        /// Maksymalna liczba przechowywanych logów (+1, by móc się odnieść do poprzedniego)
        /// </summary>
        private const int maxCount = 21;


        /// <summary>
        /// Ostatnio dodany log
        /// </summary>
        private static string lastLogInfo = String.Empty;

        /// <summary>
        /// Lista komunikatów z komunikacji
        /// </summary>
        private static Queue<string> logs = new Queue<string>();

        /// <summary>
        /// Opis tego, co sie stało
        /// </summary>
        public static string Description { get { return String.Join(Environment.NewLine, logs); } }

        /// <summary>
        /// Akcja wykonująca się po zapisaniu nowego statusu logów
        /// </summary>
        public static event EventHandler LogUpdated;

        /// <summary>
        /// Dodaje log z określonym statusem
        /// </summary>
        /// <param name="connectionStatus"></param>
        /// <param name="description"></param>
        public static void Log(string connectionStatus, string description)
        {
            // The status is replaced before the entry is queued, so LogUpdated handlers already
            // see the new Status.
            status = connectionStatus;

            AddLog(description);
        }

        /// <summary>
        /// Loguje reakcje serwera. Tłumaczy ją na polski.
        /// </summary>
        /// <param name="statusCode"></param>
        public static void Log(HttpStatusCode statusCode)
        {
            // The Polish description is computed for every code but used only when the code is 300
            // or above.
            string stat = Mappers.ConnectionInfo.GetConnectionStatusDescription(statusCode);

            // Any code below 300, including 201 or 204, is reported simply as "OK".
            if (((int)statusCode) < 300)
                status = "OK";
            else
                status = stat;

            AddLog(status);
        }

        /// <summary>
        /// Dodaje log
        /// </summary>
        /// <param name="description"></param>
        private static void AddLog(string description)
        {
            // Consecutive "OK" entries are collapsed: a second "OK" straight after another adds
            // nothing and raises no event.
            if (description != "OK" || lastLogInfo != "OK")
            {
                // The count is checked before enqueueing, so the queue can reach maxCount + 1
                // entries (22) before the oldest is dropped.
                if (logs.Count > maxCount)
                    logs.Dequeue();

                // Only the time of day is stored, so entries from different days cannot be told
                // apart.
                string content = $"{DateTime.Now.ToString("HH:mm:ss")} - {description}";
                logs.Enqueue(content);

                // lastLogInfo holds the raw description, without the timestamp, so the "OK"
                // comparison above works.
                lastLogInfo = description;

                // The sender is null because the class is static; handlers must re-read Status or
                // Description themselves.
                LogUpdated?.Invoke(null, EventArgs.Empty);
            }
        }
    }
}
