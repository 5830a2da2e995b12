/*
 * Turns an HTTP status code into a short Polish description for the connection log.
 * ConnectionLogs.Log(HttpStatusCode) calls it for every logged response but keeps the text only
 * for codes of 300 and above, writing "OK" for lower ones. LogResult in the session service also
 * calls it for codes outside its own cases. Only the listed codes get a dedicated text.
 */
using System.Net;

namespace TeldaNix.eCatalogIntegration.Mappers
{
    public class ConnectionInfo
    {
        public static string GetConnectionStatusDescription(HttpStatusCode statusCode)
        {
            switch (statusCode)
            {
                case System.Net.HttpStatusCode.OK:
                    return "OK";

                case System.Net.HttpStatusCode.Created:
                    return "Utworzono";

                case System.Net.HttpStatusCode.Accepted:
                    return "Przyjęto";

                case System.Net.HttpStatusCode.NonAuthoritativeInformation:
                    return "Informacja nieautorytatywna";

                case System.Net.HttpStatusCode.NoContent:
                    return "Brak zawartości";

                case System.Net.HttpStatusCode.BadRequest:
                    return "Nieprawidłowe zapytanie";

                case System.Net.HttpStatusCode.Unauthorized:
                    return "Niepoprawne dane logowania";

                // PaymentRequired (402) and Forbidden (403) fall through to the same access-denied
                // text.
                case System.Net.HttpStatusCode.PaymentRequired:
                case System.Net.HttpStatusCode.Forbidden:
                    return "Dostęp zabroniony";

                case System.Net.HttpStatusCode.NotFound:
                    return "Nie znaleziono";

                case System.Net.HttpStatusCode.MethodNotAllowed:
                    return "Niedozwolona metoda";

                case System.Net.HttpStatusCode.NotAcceptable:
                    return "Niedozwolone";

                case System.Net.HttpStatusCode.ProxyAuthenticationRequired:
                    return "Wymagane uwierzytelnienie do serwera pośredniczącego";

                case System.Net.HttpStatusCode.RequestTimeout:
                    return "Przekroczony czas oczekiwania na żądanie";

                case System.Net.HttpStatusCode.Conflict:
                    return "Konflikt";

                case System.Net.HttpStatusCode.InternalServerError:
                    return "Wewnętrzny błąd serwera";

                case System.Net.HttpStatusCode.NotImplemented:
                    return "Nie zaimplementowano";

                case System.Net.HttpStatusCode.BadGateway:
                    return "Błąd bramy";

                default:
                    // Codes without a case get a generic text with the number and enum name, e.g.
                    // 503 gives "Odpowiedź HTTP 503-ServiceUnavailable"; a number with no enum
                    // member shows the number twice.
                    return $"Odpowiedź HTTP {(int)statusCode}-{statusCode.ToString()}";
            }
        }
    }
}
