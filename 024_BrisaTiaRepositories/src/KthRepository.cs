/*
 * Fetches product lists from the web API's V2 "Kth" endpoints and caches the GetAllProd result in
 * the common folder as one JSON file per language and day. When today's file exists, it is read on
 * a worker task and the API is not called. Otherwise the API result is returned, and a separate
 * task that nobody waits for deletes that language's older files and writes the new list.
 * GetResultPricelistProd is never cached.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SyroZa.Entities.Common;
using SyroZa.Entities.PriceList;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Storage;

namespace BrisaTia.Repositories
{
    public class KthRepository : IKthRepository
    {
        private IWebApiRepository webapiRepository;

        private readonly IDirectoriesManager dirMgr;

        private readonly IFileOperationsManager fileOperationsManager;

        public KthRepository(IWebApiRepository webapiRepository, IDirectoriesManager dirMgr,
            IFileOperationsManager fileOperationsManager)
        {
            this.webapiRepository = webapiRepository;
            this.dirMgr = dirMgr;
            this.fileOperationsManager = fileOperationsManager;
        }

        public Task<List<KthNaz>> GetAllProd(BaseQuery query)
        {
            // The name is "AllProd_" + Lang + "_" + today's date as yyyyMMdd, so the file found
            // yesterday no longer matches and the first call each day goes to the API.
            string fileName = "AllProd_" + query.Lang + "_" + $"{System.DateTime.Now.Date:yyyyMMdd}" + ".json";
            var filePath = Path.Combine(dirMgr.GetCommonFolderPath, fileName);
            if (File.Exists(filePath))
            {
                return Task.Factory.StartNew(() => fileOperationsManager.ReadJsonDataFromFile<List<KthNaz>>(filePath));
            }
            return webapiRepository.Post<List<KthNaz>>("V2", "Kth", "GetAllProd", query).ContinueWith(t =>
            {
                Task.Factory.StartNew(() =>
                {
                    // The filter matches every file whose name contains "AllProd_" + Lang,
                    // including today's. Deleting before saving keeps only the new file.
                    fileOperationsManager.DeleteFiles(e => e.Contains("AllProd_" + query.Lang), Path.GetDirectoryName(filePath));
                    fileOperationsManager.SaveDataAsJsonToFile(t.Result, filePath);
                });
                // If the Post faulted, t.Result throws here, so the returned task faults as well.
                return t.Result;
            });
        }

        public Task<List<KthNaz>> GetResultPricelistProd(ResultPricelistBaseQuery query)
        {
            return webapiRepository.Post<List<KthNaz>>("V2", "Kth", "GetResultPricelistProd", query);
        }
    }
}
