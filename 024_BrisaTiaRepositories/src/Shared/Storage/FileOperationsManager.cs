using System;
using System.IO;
using System.Linq;
using BrisaTia.Contracts.Storage;
using Newtonsoft.Json;

namespace BrisaTia.Shared.Storage
{
    /// <summary>
    /// Reads and writes the cache files as JSON, encrypted with the given cipher under the machine
    /// name, and deletes cache files by name.
    /// </summary>
    public class FileOperationsManager : IFileOperationsManager
    {
        private readonly SimpleAES cipher;

        public FileOperationsManager(SimpleAES cipher)
        {
            this.cipher = cipher;
        }

        public T ReadJsonDataFromFile<T>(string path)
        {
            string json = cipher.DecryptString(File.ReadAllText(path), Environment.MachineName);
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Deletes the files of the directory whose names match the predicate.
        /// </summary>
        public void DeleteFiles(Func<string, bool> predicate, string directory)
        {
            if (!Directory.Exists(directory))
                return;
            foreach (var file in Directory.GetFiles(directory).Where(f => predicate(Path.GetFileName(f))))
                File.Delete(file);
        }

        public void SaveDataAsJsonToFile(object data, string path)
        {
            File.WriteAllText(path, cipher.EncryptToString(JsonConvert.SerializeObject(data), Environment.MachineName));
        }
    }
}
