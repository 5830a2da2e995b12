/*
 * Loads images from resources in the IXVONO.Common assembly, converting icons to bitmaps and
 * returning null instead of throwing on failure.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace IXVONO.Tools
{
    public static class Resources
    {
        public static Image LoadImage(string fullImageName, int imageSize)
        {
            Image retimg = null;
            try
            {
                // Splits at the first backslash: the part before is passed on as the resource base
                // name, the part after as the image name. For example, Res\Save with size 48 tries
                // Save_48 in resource Res, then plain Save if that is null. A name without a
                // backslash throws in Substring and ends as null.
                string assemblyName = fullImageName.Substring(0, fullImageName.IndexOf("\\"));
                string imageName = fullImageName.Substring(fullImageName.IndexOf("\\") + 1, fullImageName.Length - fullImageName.IndexOf("\\") - 1);
                retimg = LoadImage("IXVONO.Common", assemblyName, imageName + Size2Suffix(imageSize));

                if (retimg == null)
                    retimg = LoadImage("IXVONO.Common", assemblyName, imageName);
            }
            catch { }

            return retimg;
        }

        private static string Size2Suffix(int imageSize)
        {
            // 48 and 50 map to _48; every other size, including 16, maps to _32.
            if (imageSize == 50 || imageSize == 48)
                return "_48";
            else
                return "_32";
        }

        public static Image LoadImage(string resourceName, string imageName)
        {
            return LoadImage("IXVONO.Common", resourceName, imageName);
        }

        public static Image LoadImage(string assemblyName, string resourceName, string imageName)
        {
            try
            {
                Assembly assembly = System.Reflection.Assembly.Load(assemblyName);
                ResourceManager rm = new ResourceManager(resourceName, assembly);
                // GetObject gives null for a missing name and the cast passes it through, which
                // triggers the unsuffixed fallback above. An object that is neither Icon nor Image
                // makes the cast throw, and the method returns null.
                object o = rm.GetObject(imageName);

                if (o is System.Drawing.Icon)
                {
                    return (o as System.Drawing.Icon).ToBitmap();
                }
                else
                {
                    return (Image)o;
                }
            }
            catch
            {
                return null;
            }
        }

    }
}
