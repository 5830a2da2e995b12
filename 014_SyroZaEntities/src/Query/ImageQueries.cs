/*
 * Groups file and image lookup inputs: a file name with a full-path flag, a PDF list by TowKod
 * with Lang and Kraj, one image with thumbnail options, and an image list built on BaseQuery.
 */
namespace SyroZa.Entities.Query
{
    public class FileQuery 
    {
        public string FileName { get; set; }
        public bool IsFullPathInImageFilename { get; set; }
    }

    public class PdfsListQuery
    {
        public string TowKod { get; set; }

        public string Lang { get; set; }

        public string Kraj { get; set; }
    }

    public class GetImageQuery
    {
        public string ImageFilename { get; set; }

        public bool Thumbnail { get; set; }

        /// <summary>
        /// Nullable, so an absent size can be told apart from an explicit 0.
        /// </summary>
        public uint? ThumbnailSize { get; set; }

        public bool IsFromAzureCdn { get; set; }
    }

    public class ImagesListQuery: BaseQuery
    {
        public string TowKod { get; set; }

        public int Pro { get; set; }

        public string ArtNr { get; set; }
    }
}
