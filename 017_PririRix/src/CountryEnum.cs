namespace PririRix
{
    /// <summary>
    /// Country of a customer; Unknown for a code that can't be placed.
    /// </summary>
    public enum CountryEnum
    {
        Unknown,
        PL
    }
}
