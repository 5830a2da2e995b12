/*
 * Holds file bytes with FileName, Md5, Kth, Zlen, Description, ZalRodzaj and IsTestMode as one
 * settable group, all filled by the constructor.
 */
using System;

namespace BrisaTia.DATA.Fleet
{
    public class FleetAddAttachmentIdentity
    {
        public byte[] File { get; set; }
        public string FileName { get; set; }
        public string Md5 { get; set; }
        public string Kth { get; set; }
        public Int64 Zlen { get; set; }
        public string Description { get; set; }
        public string ZalRodzaj { get; set; }
        public bool IsTestMode { get; set; }

        /// <summary>
        /// Each argument is stored as given, with no checks; the byte array reference is kept, not
        /// copied.
        /// </summary>
        public FleetAddAttachmentIdentity(byte[] file, string fileName, string md5, string kth, long zlen, string description, string zalRodzaj, bool isTestmode)
        {
            this.File = file;
            this.FileName = fileName;
            this.Md5 = md5;
            this.Kth = kth;
            this.Zlen = zlen;
            this.Description = description;
            this.ZalRodzaj = zalRodzaj;
            this.IsTestMode = isTestmode;
        }
    }
}
