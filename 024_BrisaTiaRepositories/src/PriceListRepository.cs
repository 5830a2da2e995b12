/*
 * Fetches the price-list group tree from the web API's "PriceList" endpoints and caches the
 * GetTreePriceListGru result in the common folder as one JSON file per language and day. When
 * today's file exists, it is read on a worker task and the API is not called. Otherwise the API
 * result is returned, and a separate task that nobody waits for deletes that language's older
 * "PLTG_" files and saves the new one. GetResultPricelistGroup always posts to the API.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SyroZa.Entities.PriceList;
using SyroZa.Entities.Query;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Storage;

namespace BrisaTia.Repositories
{
    public class PriceListRepository : IPriceListRepository
    {
        private readonly IWebApiRepository webapiRepository;

        private readonly IDirectoriesManager dirMgr;

        private readonly IFileOperationsManager fileOperationsManager;

        public PriceListRepository(IWebApiRepository webapiRepository, IDirectoriesManager dirMgr,
            IFileOperationsManager fileOperationsManager)
        {
            this.webapiRepository = webapiRepository;
            this.dirMgr = dirMgr;
            this.fileOperationsManager = fileOperationsManager;
        }

        public Task<List<TreePriceListGru>> GetTreePriceListGru(BaseQuery query)
        {
            // The name is "PLTG_" + Lang + "_" + today's date as yyyyMMdd, so a new day's first
            // call misses the cache.
            string fileName = "PLTG_" + query.Lang + "_" + $"{System.DateTime.Now.Date:yyyyMMdd}"  + ".json";
            var filePath = Path.Combine(dirMgr.GetCommonFolderPath, fileName);
            if (File.Exists(filePath))
            {
                return Task.Factory.StartNew(() => fileOperationsManager.ReadJsonDataFromFile<List<TreePriceListGru>>(filePath));
            }
            return webapiRepository.Post<List<TreePriceListGru>>("v2", "PriceList", "GetTreePriceListGru", query).ContinueWith(t =>
            {
                Task.Factory.StartNew(() =>
                {
                    // Deleting before saving keeps today's new file, since the filter also matches
                    // it.
                    fileOperationsManager.DeleteFiles(e => e.Contains("PLTG_" + query.Lang), Path.GetDirectoryName(filePath));
                    fileOperationsManager.SaveDataAsJsonToFile(t.Result, filePath);
                });
                // If the Post faulted, t.Result throws here and the returned task faults.
                return t.Result;
            });
        }

        public Task<List<TreePriceListGru>> GetResultPricelistGroup(ResultPricelistGroupQuery query)
        {
            return webapiRepository.Post<List<TreePriceListGru>>("v2", "PriceList", "GetResultPricelistGroup", query);
        }
    }
}
