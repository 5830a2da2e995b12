namespace plugin_ksiegowosc.Logic
{
    /// <summary>
    /// RACN.STATUS of a bill; the exports read bills above 1 and pass over 2.
    /// </summary>
    public enum RACNStatus
    {
        Accepted = 3
    }
}
