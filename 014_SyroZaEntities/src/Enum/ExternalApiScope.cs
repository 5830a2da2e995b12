namespace SyroZa.Entities.Enum
{
    /// <summary>
    /// The single-letter member names are kept as they stand. The summaries give their meaning.
    /// </summary>
    public enum ExternalApiScope
    {
        /// <summary>
        /// Invoices
        /// </summary>
        I,

        /// <summary>
        /// Orders
        /// </summary>
        C,
    }
}
