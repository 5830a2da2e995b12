namespace CeidgApi
{
    /// <summary>
    /// Entity type of a registry record, mapped by FullResults.Typ from the code of its SimpleResult.
    /// </summary>
    public enum TypJednostki
    {
        JednostkaFizyczna,
        JednostkaPrawna,
        JednostkaLokalnaJednostkiFizycznej,
        JednostkaLokalnaJednostkiPrawnej
    }
}
