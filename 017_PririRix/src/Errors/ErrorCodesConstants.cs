namespace PririRix.Errors {
    public static class ErrorCodesConstants
    {
        public const int CROSS_REFERENCE_ORA_EXCEPTION_CODE = 50001;
        public const string CROSS_REFERENCE_ORA_EXCEPTION = "CROSS_REFERENCE_ORA_EXCEPTION";

        public const int TecDocArtSearchParameterMissingCode = 60000;
        public const string TecDocArtSearchParameterMissingMsg = "Informacje o artykule TecDoc są niekompletne";
        public const string TecDocArtSearchParameterMissingCultureMsg = "InformacjeOArtykuleTecDocSaNiekompletne";

        public const int LoginsFileBrokenCode = 70000;
        public const string LoginsFileBrokenMsg = "Nie udało się wczytać zapamiętanych loginów - plik uległ uszkodzeniu";
        public const string LoginsFileBrokenCultureMsg = "NieUdaloSieWczytacZapamietanychLoginowPlikUleglUszkodzeniu";

        public const int UsernameMissingCode = 70001;
        public const string UsernameMissingMsg = "Nie podano wszystkich danych - brakuje nazwy użytkownika";
        public const string UsernameMissingCultureMsg = "NiePodanoWszystkichDanychBrakujeNazwyUzytkownika";

        public const int AppNameMissingCode = 70002;
        public const string AppNameMissingMsg = "Nie podano wszystkich danych - brakuje nazwy aplikacji";
        public const string AppNameMissingCultureMsg = "NiePodanoWszystkichDanychBrakujeNazwyAplikacji";
    }
}
