/*
 * Holds image bytes and a name; IsEmpty needs Content set, since a null array makes it throw.
 */
namespace SyroZa.Entities
{
    using System;

    [Serializable]
    public class ImageData
    {
        public byte[] Content { get; set; }

        public string ImageName { get; set; }

        public bool IsEmpty
        {
            get
            {
                return (this.Content.Length == 0);
            }
        }
    }
}
