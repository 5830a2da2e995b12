
namespace BrisaTia.Contracts.Other
{
    /// <summary>
    /// Progress of one file download, in percent.
    /// </summary>
    public interface IFileDownloadingInfo
    {
        int Percentage { get; set; }
    }
}
