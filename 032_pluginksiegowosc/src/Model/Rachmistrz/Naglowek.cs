namespace plugin_ksiegowosc.Model.Rachmistrz.Naglowek
{
    /// <summary>
    /// Document status in an EPP header, written as its number.
    /// </summary>
    public enum EppStatusDokumentu
    {
    }

    /// <summary>
    /// Fiscal status in an EPP header, written as its number.
    /// </summary>
    public enum EppSatusFiskalny
    {
    }

    /// <summary>
    /// Rounding in an EPP header, written as its number.
    /// </summary>
    public enum EppZaokraglenia
    {
    }
}
