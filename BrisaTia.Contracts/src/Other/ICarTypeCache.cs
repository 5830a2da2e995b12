
namespace BrisaTia.Contracts.Other
{
    /// <summary>
    /// The local car-types files, one per vehicle kind, catalogue edition and language.
    /// </summary>
    public interface ICarTypeCache
    {
        bool CheckIfTypesFileExists(string wsk, string edycja, string lang);
        string GetTypesFilePath(string wsk, string edycja, string lang);
        string GetTypesFromFile(string wsk, string edycja, string lang);
        void DeleteOldTypesFile(string wsk, string edycja);
        string CalculateMD5FromFile(string wsk, string edycja, string lang);
    }
}
