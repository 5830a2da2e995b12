using System;
using System.IO;
using BrisaTia.Contracts.Storage;

namespace BrisaTia.Shared.Storage
{
    /// <summary>
    /// The folder shared by every user of the machine (saved logins, daily caches), created when
    /// first asked for: BrisaTia under the common application data folder, or the folder named by
    /// the BRISATIA_COMMON_FOLDER environment variable.
    /// </summary>
    public class LocalStorageManager : IDirectoriesManager
    {
        public string GetCommonFolderPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("BRISATIA_COMMON_FOLDER");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrisaTia");
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
