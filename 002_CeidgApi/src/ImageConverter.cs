/*
 * Decodes Base64 text into a System.Drawing Image; invalid Base64 makes Convert.FromBase64String
 * throw FormatException, and text decoding to zero bytes returns null.
 */
using System;
using System.Drawing;
using System.IO;

namespace CeidgApi
{
    public class ImageConverter
    {
        public static Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0,
            imageBytes.Length);
            if (imageBytes.Length == 0)
            {
                return null;
            }
            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(ms, true);
        }
    }
}
