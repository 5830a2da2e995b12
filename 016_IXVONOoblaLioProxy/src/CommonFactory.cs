/*
 * Builds the objects the proxy uses to reach the catalogue web API and its local model cache.
 * Every Create call returns new instances and keeps nothing except the test-mode delegate.
 * CreateWebApiRepository and CreateWebHeadersProvider each call CreateNetSettings on their own, so
 * the repository and its header provider hold separate settings objects. CreateCarModelsService
 * pairs a web repository, wrapped around the IWebApiRepository it is given, with a local cache
 * repository that uses AES-backed file operations.
 */
using System;
using BrisaTia.Contracts.Factory;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Other;
using BrisaTia.Contracts.Services;
using BrisaTia.Contracts.Storage;
using BrisaTia.Repositories;
using PririRix.Communication;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Services.Catalogue;
using BrisaTia.Repositories.Catalogue;
using BrisaTia.Contracts.Services.Catalogue;
using BrisaTia.Shared;
using BrisaTia.Shared.Storage;
using PririRix.Serialization;
using SyroZa.Exceptions;
using BrisaTia.Services.CarTypes;

namespace IXVONO.oblaLio.Proxy
{
    public class CommonFactory
    {
        /// <summary>
        /// Held as a delegate, not a bool, and handed unchanged to every WebHeadersProvider, so the
        /// factory fixes no test-mode value when it is built.
        /// </summary>
        private readonly Func<bool> testModeGetter;

        public CommonFactory(Func<bool> testModeGetter)
        {
            this.testModeGetter = testModeGetter;
        }

        public IWebApiRepository CreateWebApiRepository()
        {
            return new WebApiRepository(CreateNetSettings(), CreateWebHeadersProvider(), new ExceptionSerializer());
        }

        public INetSettings CreateNetSettings()
        {
            // The environment variable is read on every call, so each new repository or header
            // provider sees the value set at the time it is built.
            return new NetSettings
            {
                // BRISATIA_REST_URL points the client at another catalogue API (a test server).
                RestUrl = Environment.GetEnvironmentVariable("BRISATIA_REST_URL") ?? "https://katalog.example/api/",
                AppSecretKey = "<app-secret-key>"
            };
        }

        public IWebHeadersProvider CreateWebHeadersProvider()
        {
            return new WebHeadersProvider(CreateNetSettings(), testModeGetter);
        }

        internal ICarModelsService CreateCarModelsService(IWebApiRepository webApiRepo, ISettings settings)
        {
            // Each call builds its own SimpleAES for the cache's file operations, so cache
            // repositories from separate calls share no cipher instance.
            return new CarModelsService(new CarModelsWebApiRepository(webApiRepo),
                                        new CarModelsLocalCacheRepository(CreateFileOperations(new SimpleAES()), CreateDirectoriesManager(), settings));
        }

        private IFileOperationsManager CreateFileOperations(SimpleAES cipher)
        {
            return new FileOperationsManager(cipher);
        }

        private IDirectoriesManager CreateDirectoriesManager()
        {
            return new LocalStorageManager();
        }
    }
}
