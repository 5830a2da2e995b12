namespace SyroZa.Entities.Documents
{
    /// <summary>
    /// Informacje o e-dokumentach powiązanych z klientem
    /// </summary>
    public class EDocsInfo
    {
        /// <summary>
        /// Plain data holder; nothing here checks IsEmailValid against Email.
        /// </summary>
        public bool IsActive { get; set; }
        public string Email { get; set; }
        public bool IsEmailValid { get; set; }
    }
}
