/*
 * Bundles a file's bytes with its name, Md5 text, Kth, a Zlen number, a description, ZalRodzaj and
 * a test-mode flag. The constructor copies each argument into its property without checks, so
 * nothing ties Md5 to the bytes in File. File keeps the caller's array rather than a copy, so
 * later changes to that array show through. Every property stays settable after construction.
 */
namespace SyroZa.Entities.Query.Fleet
{
    /// <summary>
    /// Identity for fleet add attachment.
    /// </summary>
    public class FleetAddAttachmentIdentity
    {
        /// <summary>
        /// Constructor for FleetAddAttachmentIdentity.
        /// </summary>
        public FleetAddAttachmentIdentity(byte[] file, string fileName, string md5, string kth, long zlen, string description, string zalRodzaj, bool isTestmode)
        {
            File = file;
            FileName = fileName;
            Md5 = md5;
            Kth = kth;
            Zlen = zlen;
            Description = description;
            ZalRodzaj = zalRodzaj;
            IsTestMode = isTestmode;
        }

        public byte[] File
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        public string Md5
        {
            get;
            set;
        }

        public string Kth
        {
            get;
            set;
        }

        public long Zlen
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string ZalRodzaj
        {
            get;
            set;
        }

        public bool IsTestMode
        {
            get;
            set;
        }
    }
}
