namespace plugin_ksiegowosc.Model.Ramzes
{
    /// <summary>
    /// Kind of a Ramzes document (dok_Typ).
    /// </summary>
    public enum DokTyp
    {
        Sprzedaz,
        Paragon,
        MarzaPrzychod,
        Zakup,
        MarzaRozchod,
        KorektaSprzedazy,
        KorektaZakupu
    }
}
