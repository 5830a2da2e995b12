using System.Collections.Generic;
using System.IO;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Storage;
using BrisaTia.Model.Catalogue;

namespace BrisaTia.Repositories.Catalogue
{
    /// <summary>
    /// The car models of one vehicle kind and language, kept in the common folder for the current
    /// catalogue edition (Settings.EdycjaOnline); files of older editions are deleted.
    /// </summary>
    public class CarModelsLocalCacheRepository
    {
        private readonly IFileOperationsManager fileOperationsManager;
        private readonly IDirectoriesManager dirMgr;
        private readonly ISettings settings;

        public CarModelsLocalCacheRepository(IFileOperationsManager fileOperationsManager, IDirectoriesManager dirMgr, ISettings settings)
        {
            this.fileOperationsManager = fileOperationsManager;
            this.dirMgr = dirMgr;
            this.settings = settings;
        }

        /// <summary>
        /// Null when nothing is kept for this kind, language and edition.
        /// </summary>
        public IEnumerable<CarModelWpf> GetModels(string krj, string lang, string wsk)
        {
            string path = GetFilePath(krj, lang, wsk);
            return File.Exists(path) ? fileOperationsManager.ReadJsonDataFromFile<List<CarModelWpf>>(path) : null;
        }

        public void SaveModels(string krj, string lang, string wsk, IEnumerable<CarModelWpf> models)
        {
            string prefix = string.Format("Models_{0}_{1}_{2}_", krj, lang, wsk);
            string path = GetFilePath(krj, lang, wsk);
            fileOperationsManager.DeleteFiles(name => name.StartsWith(prefix), Path.GetDirectoryName(path));
            fileOperationsManager.SaveDataAsJsonToFile(models, path);
        }

        private string GetFilePath(string krj, string lang, string wsk)
        {
            return Path.Combine(dirMgr.GetCommonFolderPath, string.Format("Models_{0}_{1}_{2}_{3}.json", krj, lang, wsk, settings.EdycjaOnline));
        }
    }
}
