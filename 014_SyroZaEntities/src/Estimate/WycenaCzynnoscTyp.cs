namespace SyroZa.Entities.Estimate
{
    /// <summary>
    /// Rodzaj operacji
    /// </summary>
    public enum WycenaCzynnoscTyp
    {
        /// <summary>
        /// Kind of an activity within an estimate.
        /// </summary>
        CzynnoscSkladowa,
        OperacjaDodatkowa
    }
}
