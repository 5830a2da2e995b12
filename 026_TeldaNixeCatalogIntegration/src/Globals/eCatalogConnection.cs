using TeldaNix.eCatalogIntegration.Services;

namespace TeldaNix.eCatalogIntegration.Globals
{
    /// <summary>
    /// Przechowuje parametry potrzebne do komunikacji z eCatalog
    /// </summary>
    public static class eCatalogConnection
    {
        /// <summary>
        /// Numer kontrahenta, pod którym zostanie otwarta sesja w eCatalog
        /// </summary>
        public static string CustomerCode;

        /// <summary>
        /// Adres url do katalogu produktów oraz klucz autoryzacyjny do niego
        /// </summary>
        public static string ECatalogUrl = "https://pl.catalog.example/";
        /// <summary>
        /// There is no trailing slash; request paths start with "/", and ECatalogUrl keeps its
        /// slash, so browser URLs contain "//oblalio".
        /// </summary>
        public static string ECatalogWebApiUrl = "https://api.catalog.example";
                
        /// <summary>
        /// Dane dostępowe do serwisu IC API
        /// </summary>
        public static string eCatalogLogin;
        public static string eCatalogPass;

        /// <summary>
        /// Nazwa użytkownika eSowy, który wygeneruje CSV ({user} z adresu stacji roboczej np. C:\Users\{user})
        /// </summary>
        public static string OblaLioUserName;

        /// <summary>
        /// Czy połączenie z eCatalogiem odbyło się pomyślnie
        /// </summary>
        public static bool IsConnectionWithECatalog = false;

        /// <summary>
        /// Sprawdza, czy wszystkie dane dostępowe konieczne do połączenia z eCatalogiem zostały uzupełnione
        /// </summary>
        /// <returns></returns>
        public static bool IsCredentialsCompleted()
        {
            if (string.IsNullOrWhiteSpace(ECatalogUrl))
            {
                ConnectionLogs.Log("Brak danych", "Brak ustawionego url do eCatalog");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(ECatalogWebApiUrl))
            {
                ConnectionLogs.Log("Brak danych", "Brak ustawionego url eCatalog Web Api");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(CustomerCode))
            {
                ConnectionLogs.Log("Brak danych", "Brak kodu klienta");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(eCatalogLogin))
            {
                ConnectionLogs.Log("Brak danych", "Brak loginu do eCatalog");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(eCatalogPass))
            {
                ConnectionLogs.Log("Brak danych", "Brak hasła do eCatalog");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(OblaLioUserName))
            {
                ConnectionLogs.Log("Brak danych", "Brak nazwy użytkownika");
                return false;
            }
            else
            {
                // Straszny skrót od sprawdzania połączena (dla tej funkcji ma to wpływ na log)
                ConnectionLogs.Log("(?)", "Pobranie loginów");
                return true;
            }
        }
    }
}
