using System;

namespace BrisaTia.Contracts.Storage
{
    public interface IFileOperationsManager
    {
        T ReadJsonDataFromFile<T>(string path);
        void DeleteFiles(Func<string, bool> predicate, string directory);
        void SaveDataAsJsonToFile(object data, string path);
    }
}
