/*
 * Provides the car-type catalogue from a local JSON cache file, downloading it first when it is
 * missing or fails its checksum, and forwards the other car-type lookups to the web API.
 * GetAllCarTypes decides between cache and download. DownloadTypesFromWebResource fetches the
 * file, CheckFileMD5 compares it with a checksum fetched from the server, and
 * GetAllCarTypesFromLocal deserializes it. The cache file is deleted whenever a download, checksum
 * check or read fails, so the next call downloads it again. The cache object, URL factory and file
 * repository work together through the same key of query.Wsk, the edition string and query.Lang.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Factory;
using BrisaTia.Entities.Catalogue;
using BrisaTia.Contracts.Other;
using BrisaTia.Model.Other;
using Newtonsoft.Json;
using PririRix.Communication;
using Newtonsoft.Json.Linq;
using SyroZa.Entities;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories
{
    public class CarTypesRepository : ICarTypesRepository
    {
        private readonly IWebApiRepository webapiRepository;
        private readonly IFileRepository fileRepository;
        private readonly IUrlFactory urlFactory;
        private readonly ICarTypeCache carTypesCache;

        #region constructors

        /// <summary>
        /// With this constructor only the web-API lookups work; GetAllCarTypes also needs the file
        /// repository, URL factory and cache, which stay null here.
        /// </summary>
        public CarTypesRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public CarTypesRepository(IWebApiRepository webapiRepository, IFileRepository fileRepository,
            IUrlFactory urlFactory, ICarTypeCache carTypesCache)
        {
            this.webapiRepository = webapiRepository;
            this.fileRepository = fileRepository;
            this.urlFactory = urlFactory;
            this.carTypesCache = carTypesCache;
        }

        #endregion

        #region ICarTypesRepository Members

        public Task<IEnumerable<CarTypeWpf>> GetAllCarTypes(TypesBaseQuery query, string tecdocEdycjaOnline, bool checkMD5)
        {
            // A new downloading-info object with a random GUID is made for each call, so the
            // caller gets no view of download progress.
            var listMemento = new FileDownloadingInfo(Guid.NewGuid().ToString());
            return this.GetAllCarTypes(query, tecdocEdycjaOnline, listMemento, checkMD5);
        }

        public Task<IEnumerable<CarTypeWpf>> GetAllCarTypes(TypesBaseQuery query, string tecdocEdycjaOnline, IFileDownloadingInfo downloadingState, bool checkMD5)
        {
            // The cached file is used only when it exists and either no checksum check is asked
            // for or the checksum matches. Otherwise a new download is started.
            bool file = carTypesCache.CheckIfTypesFileExists(query.Wsk, tecdocEdycjaOnline, query.Lang);
            // CheckFileMD5 runs here on the calling thread and blocks until the server's checksum
            // string has been downloaded.
            if (file && (!checkMD5 || CheckFileMD5(query, tecdocEdycjaOnline)))
                return Task<IEnumerable<CarTypeWpf>>.Factory.StartNew(() =>
                {
                    return GetAllCarTypesFromLocal(query, tecdocEdycjaOnline);
                });
            return
                DownloadTypesFromWebResource(query, tecdocEdycjaOnline, downloadingState)
                .ContinueWith(t =>
                {
                    // After a successful download the checksum is checked again. A mismatch
                    // deletes the fresh file and faults the returned task, so a corrupt file is
                    // never kept as cache.
                    if (!t.IsFaulted && !t.IsCanceled)
                    {
                        try
                        {
                            if (!checkMD5 || CheckFileMD5(query, tecdocEdycjaOnline))
                                return GetAllCarTypesFromLocal(query, tecdocEdycjaOnline);

                            File.Delete(carTypesCache.GetTypesFilePath(query.Wsk, tecdocEdycjaOnline, query.Lang));
                            throw new Exception("MD5 does not match");
                        }
                        catch (Exception ex)
                        {
                            File.Delete(carTypesCache.GetTypesFilePath(query.Wsk, tecdocEdycjaOnline, query.Lang));
                            throw ex;
                        }
                    }
                    else
                    {
                        // On a failed download the partial file is removed. The inner exceptions
                        // are marked handled and the aggregate is rethrown, so the returned task
                        // faults with it.
                        File.Delete(carTypesCache.GetTypesFilePath(query.Wsk, tecdocEdycjaOnline, query.Lang));
                        t.Exception.Handle(e =>
                        {
                            return true;
                        });
                        throw t.Exception;
                    }
                });
        }

        public Task<IEnumerable<CarTypeWpf>> GetCarTypesInCatalogue(TypesCatalogueQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarTypeWpf>>("V2", "CarType", "GetCarTypesInCatalogue", query);
        }

        public Task<CarTypeWpf> GetCarTypeById(TypesExactQuery query)
        {
            return webapiRepository.Post<CarTypeWpf>("V2", "CarType", "GetCarTypeById", query);
        }
        public Task<CarTypeWpf> GetCarTypeByIdForExternalCommand(TypesExactQuery query)
        {
            return webapiRepository.Post<CarTypeWpf>("V2", "CarType", "GetCarTypeByIdForExternalCommand", query);
        }

        public Task<IEnumerable<CarTypeWpf>> GetCarTypesByKba(TypesKbaQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarTypeWpf>>("V2", "CarType", "GetCarTypesByKba", query);
        }

        public Task<IEnumerable<CarTypeWpf>> GetCarTypesByMotkod(TypesMotkodQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarTypeWpf>>("V2", "CarType", "GetCarTypesByMotkod", query);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Returns null rather than throwing when the cached file can't be read or parsed, so
        /// GetAllCarTypes can complete with a null list.
        /// </summary>
        private IEnumerable<CarTypeWpf> GetAllCarTypesFromLocal(TypesBaseQuery query, string tecdocEdycjaOnline)
        {
            try
            {
                return JsonConvert.DeserializeObject<IEnumerable<CarTypeWpf>>(carTypesCache.GetTypesFromFile(query.Wsk, tecdocEdycjaOnline, query.Lang));
            }
            catch (Exception e)
            {
                // A message containing this text leaves the file in place. Any other error deletes
                // it so the next call downloads it again.
                if (!e.Message.Contains("Proces nie może uzyskać dostępu do pliku"))
                    File.Delete(carTypesCache.GetTypesFilePath(query.Wsk, tecdocEdycjaOnline, query.Lang));
                return null;
            }
        }

        private Task DownloadTypesFromWebResource(TypesBaseQuery query, string tecdocEdycjaOnline, IFileDownloadingInfo downloadingState)
        {
            // The old types file for this Wsk and edition is removed before the download, and that
            // call takes no language argument.
            carTypesCache.DeleteOldTypesFile(query.Wsk, tecdocEdycjaOnline);
            string url = urlFactory.GetUrlWithCarTypes(query.Wsk, tecdocEdycjaOnline, query.Lang);
            string location = carTypesCache.GetTypesFilePath(query.Wsk, tecdocEdycjaOnline, query.Lang);
            return fileRepository.DownloadFileAsync(url, location, downloadingState);
        }

        private bool CheckFileMD5(TypesBaseQuery query, string tecdocEdycjaOnline)
        {
            try
            {
                // The server's checksum string is compared as-is with the one the cache computes
                // from the local file, so both must use the same text format and letter case.
                var MD5 = fileRepository.DownloadStringAsync(urlFactory.GetUrlWithMD5CarTypes(query.Wsk, tecdocEdycjaOnline, query.Lang)).Result;
                if (MD5 != carTypesCache.CalculateMD5FromFile(query.Wsk, tecdocEdycjaOnline, query.Lang))
                    return false;
                else
                    return true;
            }
            catch
            {
                // If the checksum can't be fetched or computed, the file is treated as valid
                // rather than forcing a new download.
                return true;
            }
        }

        #endregion
    }
}
