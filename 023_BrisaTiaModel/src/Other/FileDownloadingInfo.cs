using BrisaTia.Contracts.Other;

namespace BrisaTia.Model.Other
{
    /// <summary>
    /// Progress of one download, named by an id.
    /// </summary>
    public class FileDownloadingInfo : IFileDownloadingInfo
    {
        public FileDownloadingInfo(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }

        public int Percentage { get; set; }
    }
}
