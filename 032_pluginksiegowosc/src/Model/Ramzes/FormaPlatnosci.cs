namespace plugin_ksiegowosc.Model.Ramzes
{
    /// <summary>
    /// Payment form of a Ramzes document (dok_DokFoz), from RACN.RODZAJPLAT 0 to 3.
    /// </summary>
    public enum FormaPlatnosci
    {
        Przelew,
        Gotowka,
        Pobranie,
        KredytGotowka
    }
}
