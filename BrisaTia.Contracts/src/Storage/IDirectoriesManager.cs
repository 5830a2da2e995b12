
namespace BrisaTia.Contracts.Storage
{
    public interface IDirectoriesManager
    {
        string GetCommonFolderPath { get; }
    }
}
