namespace SyroZa.Entities.Enum
{
    public enum OzInfoJob
    {
        /// <summary>
        /// ALL is first, so it is the default.
        /// </summary>
        ALL,
        CERT,

        /// <summary>
        /// Get pdf with info about car
        /// </summary>
        CERT_PDF,

        /// <summary>
        /// Get pdf with info with pictures
        /// </summary>
        CERT_ALL,
        PDF,
        ZDJ,
        WEB
    }
}
