namespace SyroZa.Entities.Fleet
{
    /// <summary>
    /// An attachment of a fleet order, read by FleetAttachmentsEntitiesCreator.
    /// </summary>
    public class FleetAttachment
    {
        public string AttachmentKindId { get; set; }
        public string AttachmentKind { get; set; }
        public string Type { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string Md5 { get; set; }
        public string Description { get; set; }
        public double SizeInBytes { get; set; }
        public double SizeInKB { get; set; }
        public string Status { get; set; }
    }
}
