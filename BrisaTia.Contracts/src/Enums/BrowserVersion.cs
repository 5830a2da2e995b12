namespace BrisaTia.Contracts.Enums
{
    /// <summary>
    /// Version of the embedded browser (Settings.IeVersion); the code names no member.
    /// </summary>
    public enum BrowserVersion
    {
    }
}
