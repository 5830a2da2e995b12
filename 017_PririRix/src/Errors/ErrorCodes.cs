namespace PririRix.Errors
{
    /// <summary>
    /// The errors the client raises itself; compared by reference (IcServiceException.Error == ErrorCodes.X).
    /// </summary>
    public static class ErrorCodes
    {
        public static readonly ErrorCode NoInternetConnection =
            new ErrorCode(80000, "Brak połączenia z internetem", "BrakPolaczeniaZInternetem");

        public static readonly ErrorCode WcfFailureException =
            new ErrorCode(80001, "Błąd komunikacji z serwerem", "BladKomunikacjiZSerwerem");

        public static class LoginsSaver
        {
            public static readonly ErrorCode LoginsFileBroken = new ErrorCode(ErrorCodesConstants.LoginsFileBrokenCode,
                ErrorCodesConstants.LoginsFileBrokenMsg, ErrorCodesConstants.LoginsFileBrokenCultureMsg);

            public static readonly ErrorCode UsernameMissing = new ErrorCode(ErrorCodesConstants.UsernameMissingCode,
                ErrorCodesConstants.UsernameMissingMsg, ErrorCodesConstants.UsernameMissingCultureMsg);

            public static readonly ErrorCode AppNameMissing = new ErrorCode(ErrorCodesConstants.AppNameMissingCode,
                ErrorCodesConstants.AppNameMissingMsg, ErrorCodesConstants.AppNameMissingCultureMsg);
        }
    }
}
