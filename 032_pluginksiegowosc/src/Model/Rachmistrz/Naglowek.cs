namespace plugin_ksiegowosc.Model.Rachmistrz.Naglowek
{
    /// <summary>
    /// Document status in an EPP header, written as its number.
    /// </summary>
    public enum EppStatusDokumentu
    {
        Odlozony = 0,
        Wykonany = 1
    }

    /// <summary>
    /// Fiscal status in an EPP header, written as its number.
    /// </summary>
    public enum EppSatusFiskalny
    {
        Niefiskalny = 0,
        Fiskalny = 1
    }

    /// <summary>
    /// Rounding in an EPP header, written as its number.
    /// </summary>
    public enum EppZaokraglenia
    {
        DoGrosza = 0,
        DoDziesieciuGroszy = 1,
        DoZlotego = 2
    }
}
