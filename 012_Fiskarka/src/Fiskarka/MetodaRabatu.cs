namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// How a percentage discount is turned into a line value: scaled and rounded once, or first
    /// forced to an amount rounded to the grosz.
    /// </summary>
    public enum MetodaRabatu
    {
        NajpierwRabat,
        WymuszonyKwotowy
    }
}
