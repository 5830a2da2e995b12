using System.IO;
using System.Security.Cryptography;
using BrisaTia.Contracts.Other;
using BrisaTia.Shared.Storage;

namespace BrisaTia.Services.CarTypes
{
    /// <summary>
    /// The downloaded car-types files in the CarTypes folder of the common folder, named
    /// Types_{kind}_{edition}_{language}.json.
    /// </summary>
    public class TypesCache : ICarTypeCache
    {
        public bool CheckIfTypesFileExists(string wsk, string edycja, string lang)
        {
            return File.Exists(GetTypesFilePath(wsk, edycja, lang));
        }

        public string GetTypesFilePath(string wsk, string edycja, string lang)
        {
            return Path.Combine(Folder, string.Format("Types_{0}_{1}_{2}.json", wsk, edycja, lang));
        }

        public string GetTypesFromFile(string wsk, string edycja, string lang)
        {
            return File.ReadAllText(GetTypesFilePath(wsk, edycja, lang));
        }

        /// <summary>
        /// Deletes the files of this vehicle kind that belong to another edition.
        /// </summary>
        public void DeleteOldTypesFile(string wsk, string edycja)
        {
            string prefix = string.Format("Types_{0}_", wsk);
            string current = string.Format("Types_{0}_{1}_", wsk, edycja);
            foreach (var file in Directory.GetFiles(Folder, prefix + "*"))
            {
                if (!Path.GetFileName(file).StartsWith(current))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// MD5 of the file as lower-case hex.
        /// </summary>
        public string CalculateMD5FromFile(string wsk, string edycja, string lang)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(GetTypesFilePath(wsk, edycja, lang)))
            {
                byte[] hash = md5.ComputeHash(stream);
                return System.BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        private static string Folder
        {
            get
            {
                string folder = Path.Combine(new LocalStorageManager().GetCommonFolderPath, "CarTypes");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
