/*
 * Wraps the catalogue client library in task-returning methods. The constructor creates Settings
 * and a local storage manager, and through CommonFactory it creates one IWebApiRepository and a
 * car-models service that share them. Most methods build a short-lived repository around that one
 * WebApiRepository, fill a query object, often with fixed "PL" country and language, and return
 * the repository's task. Identity comes from the static SignInManager: ValidateUserAsync resets
 * and initializes it, and later queries read its User through KhKod or Username. GetSettingsAsync
 * fills EdycjaOnline, which GetTypes(string) requires, and Dispose destroys the SignInManager
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyroZa.Entities;
using SyroZa.Entities.Catalogue;
using SyroZa.Entities.Documents;
using SyroZa.Entities.ERP;
using SyroZa.Entities.Kry;
using SyroZa.Entities.Orders;
using SyroZa.Entities.Query;
using SyroZa.Entities.RepairTimes;
using SyroZa.Entities.Result;
using PririRix.Extensions;
using PririRix.Serialization;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Services.Catalogue;
using BrisaTia.Entities.Catalogue;
using BrisaTia.Entities.LoginSaver;
using BrisaTia.Model;
using BrisaTia.Model.Catalogue;
using BrisaTia.Repositories;
using BrisaTia.Repositories.Catalogue;
using BrisaTia.Repositories.Orders;
using BrisaTia.Repositories.Results;
using BrisaTia.Shared;
using BrisaTia.Shared.Storage;
using PririRix.Communication;
using BrisaTia.Contracts.Services;
using BrisaTia.Services.Catalogue;
using BrisaTia.Services.CarTypes;

namespace IXVONO.oblaLio.Proxy
{
    public class ICKODataService : IDisposable
    {
        /// <summary>
        /// Kept after construction so that ValidateUserAsync can build a fresh IWebApiRepository
        /// for sign-in, separate from the shared one.
        /// </summary>
        private CommonFactory factory;
        /// <summary>
        /// Created once in the constructor and passed to every per-call repository, so all
        /// catalogue, document, image and result requests go through this one instance.
        /// </summary>
        private IWebApiRepository WebApiRepository { get; set; }
        public ISettings Settings { get; private set; }
        /// <summary>
        /// Null until GetSettingsAsync completes. GetTypes(string) throws while it is null or
        /// whitespace.
        /// </summary>
        public string EdycjaOnline { get; private set; }

        public string Username
        {
            get
            {
                // Read once: the refresh thread may clear the user at any time.
                var user = SignInManager.Instance.User;
                // With nobody signed in this yields an empty string instead of throwing, so
                // GetResultUniversal still sends a query, with an empty KhKod.
                return user != null ? user.Username : string.Empty;
            }
        }

        private string KhKod
        {
            get
            {
                // Requires a signed-in user, because User is dereferenced without a check. Before
                // ValidateUserAsync has set a user, any method that reads KhKod throws
                // NullReferenceException.
                return SignInManager.Instance.User.Username;
            }
        }
        /// <summary>
        /// The authority and clientId below are passed to SignInManager.Initialize on every call to
        /// ValidateUserAsync.
        /// </summary>
        private string authority = "https://login.example/katalog_online_services";
        private string clientId = "<client-id>";

        /// <summary>
        /// Both GetModels overloads go through this service, which combines the web repository with
        /// the local cache repository built by the factory.
        /// </summary>
        private readonly ICarModelsService carModelsService;
        /// <summary>
        /// This instance is shared by the LoginsRepository objects in GetLoginsFromFile and
        /// ShouldLoginAutomatically. It is separate from the storage manager the factory creates
        /// for the model cache.
        /// </summary>
        private readonly LocalStorageManager dirMgr;

        public ICKODataService(Func<bool> testModeGetter)
        {
            // Settings must exist before CreateCarModelsService runs, because the cache repository
            // receives it. WebApiRepository is created first for the same reason.
            Settings = new Settings();
            dirMgr = new LocalStorageManager();
            factory = new CommonFactory(testModeGetter);
            WebApiRepository = factory.CreateWebApiRepository();
            carModelsService = factory.CreateCarModelsService(WebApiRepository, Settings);
        }

        /// <summary>
        /// Metoda asynchroniczna do pobierającae ustawienia z serwera ICK.API 
        /// </summary>
        /// <returns>Task</returns>
        public Task GetSettingsAsync()
        {
            // The blocking Explain call runs inside a task started with Task.Factory.StartNew, so
            // an exception from it faults the returned task instead of reaching the caller
            // directly.
            return Task.Factory.StartNew(() =>
            {
                var settings = new BrisaTia.Repositories.NetExplainServiceReference.ExplainServiceClient().Explain();
                // The edition is written in two places: GetTypes(string) checks the property,
                // while the Settings object is the one shared with the car-models cache and the
                // logins repository.
                EdycjaOnline = settings.Explain_EDYCJA_ONLINE;
                this.Settings.EdycjaOnline = settings.Explain_EDYCJA_ONLINE;
            });
        }

        public Task<bool> ValidateUserAsync(string khKod, string password)
        {
            // Reset comes before Initialize so that a user or credentials left from an earlier
            // sign-in do not carry into this attempt.
            SignInManager.Instance.Reset();
            SignInManager.Instance.Initialize(authority, clientId, khKod, password, factory.CreateWebApiRepository());
            // The identity projection passes the validation's bool through unchanged as the task's
            // result.
            return SignInManager.Instance.ValidateUserAsync().WhenSuccess(t => t);
        }

        public Task<List<Result>> GetCrossReferenceAsync(string tow)
        {
            // The query reads User.Username directly, just as KhKod does, so a user must be signed
            // in before this call.
            var myquery = new CrossReferenceQuery
            {
                Cen = true,
                KhKod = SignInManager.Instance.User.Username,
                Krj = "PL",
                Lang = "PL",
                Tow = tow
            };

            return new ResultRepository(WebApiRepository)
                            .GetCrossReference(myquery)
                            .WhenSuccess(result => { return result; });
        }

        public Task<IEnumerable<CarMake>> GetCarMakesAsync()
        {
            // This overload asks for every make. The string overload below narrows the request by
            // wsk through a MakesQuery.
            var repo = new CarMakesRepository(WebApiRepository);
            var query = new BaseQuery { Krj = "PL", Lang = "PL" };
            return repo.GetAllMakes(query);
        }

        public Task<IEnumerable<CarMake>> GetCarMakesAsync(string wsk)
        {
            var task = new CarMakesRepository(WebApiRepository).GetMakesForWsk(new MakesQuery()
            {
                Krj = "PL",
                Lang = "PL",
                Wsk = wsk
            });

            return task;
        }

        public Task<IEnumerable<CarModelWpf>> GetModels(string wsk)
        {
            // Both "PL" arguments are fixed here, so models always come back for that country and
            // language.
            return carModelsService.GetModelsForWsk("PL", "PL", wsk);
        }

        public Task<IEnumerable<CarModelWpf>> GetModels(string wsk, int mar)
        {
            return carModelsService.GetModelsForMake("PL", "PL", wsk, mar);
        }

        public Task<List<SellDocument>> GetSalesDocumentsAsync(DateTime from,
                                                    DateTime to,
                                                    bool includeRecipientsDocs,
                                                    bool IncludeOebs,
                                                    bool IncludeP24,
                                                    bool IncludePayments)
        {
            // Both dates are passed exactly as given, and nothing here checks that from comes
            // before to. The signed-in user's KhKod is added to the query.
            return new DocumentsRepository(WebApiRepository).
                        GetSellsDocuments
                        (
                            new SellsDocumentsQuery
                            {
                                DateFrom = from,
                                DateTo = to,
                                KhKod = KhKod,
                                IncludeRecipientsDocuments = includeRecipientsDocs,
                                IncludeOebs = IncludeOebs,
                                IncludeP24 = IncludeP24,
                                IncludePayments = IncludePayments
                            }

                        );
        }

        public Task<List<SellDocumentItem>> GetSellDocumentItemsAsync(string docId, bool includeWz = false)
        {
            // includeWz is false unless the caller asks for it.
            return new DocumentsRepository(WebApiRepository).GetSellDocumentItems(
                                            new SellDocumentItemsQuery
                                            {
                                                KhKod = KhKod,
                                                DocumentId = docId,
                                                IncludeWz = includeWz
                                            });
        }

        public Task<List<OrderDocument>> GetOrdersDocumentsAsync(DateTime from, DateTime to, bool includeRecipientsDocs)
        {
            return new DocumentsRepository(WebApiRepository).
                        GetOrdersDocuments
                        (
                            new OrdersDocumentsQuery
                            {
                                DateFrom = from,
                                DateTo = to,
                                KhKod = KhKod,
                                IncludeRecipientsDocuments = includeRecipientsDocs
                            }

                        );
        }

        public Task<List<OrderDocumentItem>> GetOrderDocumentItemsAsync(string docId)
        {
            return new DocumentsRepository(WebApiRepository).
                        GetOrderDocumentItems
                        (
                            new OrderDocumentItemsQuery
                            {
                                KhKod = KhKod,
                                DocumentId = docId
                            }
                        );
        }

        public Task<List<string>> GetImagesList(string towKod, int pro, string artNr)
        {
            // None of the image methods read KhKod or Username, so they work without a signed-in
            // user.
            return new ImagesRepository(WebApiRepository).GetImagesList(new ImagesListQuery
            {
                ArtNr = artNr,
                Pro = pro,
                TowKod = towKod
            });
        }

        public Task<byte[]> GetImagesListThumbnail(string towKod, int pro, string artNr)
        {
            return new ImagesRepository(WebApiRepository).GetImagesListThumbnail(new ImagesListQuery
            {
                ArtNr = artNr,
                Pro = pro,
                TowKod = towKod
            });
        }
        public Task<List<byte[]>> GetImagesListThumbnailMultiple(List<ImagesListQuery> query)
        {
            return new ImagesRepository(WebApiRepository).GetImagesListThumbnailMultiple(query);
        }
        public Task<byte[]> GetGruThumbnail(string gru)
        {
            return new ImagesRepository(WebApiRepository).GetGruThumbnail(gru);
        }

        public Task<byte[]> GetImage(string imageFilename)
        {
            return new ImagesRepository(WebApiRepository).GetImage(imageFilename);
        }

        public void Dispose()
        {
            // Dispose only acts on the static SignInManager instance, so it clears the sign-in
            // state for every ICKODataService in the process, not just this one.
            SignInManager.DestroyInstance();
        }
        /// <summary>
        /// The three GetTypes overloads differ as follows: by wsk and model through a catalogue
        /// query, by wsk and numeric id, and all types for a wsk through a file-backed repository
        /// with a types cache.
        /// </summary>
        public Task<IEnumerable<CarTypeWpf>> GetTypes(string wsk, string mod)
        {
            var repo = new CarTypesRepository(WebApiRepository);
            return repo.GetCarTypesInCatalogue(new TypesCatalogueQuery
            {
                Krj = "PL",
                Lang = "PL",
                Wsk = wsk,
                Mod = mod
            });
        }

        public Task<CarTypeWpf> GetTypes(string wsk, int typ)
        {
            var repo = new CarTypesRepository(WebApiRepository);
            // The numeric id is sent as text. For example, typ 12345 becomes "12345".
            return repo.GetCarTypeById(new TypesExactQuery
            {
                Krj = "PL",
                Lang = "PL",
                Wsk = wsk,
                Typ = typ.ToString()
            });
        }

        public Task<IEnumerable<CarTypeWpf>> GetTypes(string wsk)
        {
            // The exception is thrown synchronously when the method is called, not returned as a
            // faulted task. Its Polish message tells the caller to fetch the settings first.
            if (string.IsNullOrWhiteSpace(EdycjaOnline))
                throw new Exception(string.Format("Nie pobrano edycji danych katalogowych.{0}Pobierz najpierw ustawienia", Environment.NewLine));

            // Only this overload builds the repository with a file repository, a URL factory and a
            // TypesCache, and it passes the current EdycjaOnline to GetAllCarTypes.
            var repo = new CarTypesRepository(WebApiRepository, new FileRepository(), new UrlFactory(), new TypesCache());

            var myQuery = new TypesBaseQuery
            {
                Krj = "PL",
                Lang = "PL",
                Wsk = wsk
            };

            return repo.GetAllCarTypes(myQuery, EdycjaOnline, true);
        }

        /// <summary>
        /// Each GetResultsBy overload fills a query base through the matching SetSearchBy method,
        /// with one value or many, and then leaves the shared fields to GetResultUniversal.
        /// </summary>
        public Task<List<Result>> GetResultsByTow(IEnumerable<string> tow)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByTow(tow);

            return GetResultUniversal(universalQuerySearchBase);
        }

        public Task<List<Result>> GetResultsByTow(string tow)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByTow(tow);

            return GetResultUniversal(universalQuerySearchBase);
        }

        public Task<List<Result>> GetResultsByBarcode(IEnumerable<string> barcode)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByBarcode(barcode);

            return GetResultUniversal(universalQuerySearchBase);
        }

        public Task<List<Result>> GetResultsByBarcode(string barcode)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByBarcode(barcode);

            return GetResultUniversal(universalQuerySearchBase);
        }

        public Task<List<Result>> GetResultsTest()
        {
            var query = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultUniversalQuery>(
                System.IO.File.ReadAllText("C:\\tmp\\test.txt"));

            var myQuery = new ResultUniversalQuery()
            {
                Cen = query.Cen,
                KhKod = query.KhKod,
                Krj = query.Krj,
                Lang = query.Lang,
                StaFir = query.StaFir,
                Wal = query.Wal,
                Query = new ResultUniversalQueryBase()
            };

            myQuery.Query.SetSearchByIndeks(query.Query.QueryItems.Select(t => t.SearchString));

            return new ResultRepository(WebApiRepository).GetResultUniversal(myQuery);
        }

        public Task<List<Result>> GetResultsByIndeks(IEnumerable<string> indeks)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByIndeks(indeks);

            return GetResultUniversal(universalQuerySearchBase);
        }

        public Task<List<Result>> GetResultsByIndeks(string indeks)
        {
            ResultUniversalQueryBase universalQuerySearchBase = new ResultUniversalQueryBase();

            universalQuerySearchBase.SetSearchByIndeks(indeks);

            return GetResultUniversal(universalQuerySearchBase);
        }

        private Task<List<Result>> GetResultUniversal(ResultUniversalQueryBase query)
        {
            var repo = new ResultRepository(WebApiRepository);

            // The fields shared by every universal search are set here: "PL" country and language,
            // "PLN" currency, Cen set to true, and KhKod taken from Username. As a result a
            // missing user gives an empty KhKod rather than an exception.
            var myQuery = new ResultUniversalQuery()
            {
                Krj = "PL",
                Lang = "PL",
                Query = query,
                Cen = true,
                Wal = "PLN",
                KhKod = Username
            };

            return repo.GetResultUniversal(myQuery);
        }

        public Task<IEnumerable<ERPFir>> ReturnFirList(string kraj)
        {
            // The caller's kraj is passed straight through, and no "PL" default is applied here.
            var komitentsClient = new FirRepository(WebApiRepository);

            return komitentsClient.GetAllFir(kraj);
        }

        public Task<IEnumerable<Login>> GetLoginsFromFile()
        {
            // Reading the stored logins runs inside a task. The repository is built from the
            // shared Settings and dirMgr, just as in ShouldLoginAutomatically.
            return Task.Factory.StartNew<IEnumerable<Login>>(() =>
            {
                var loginViewModel = new LoginsRepository(Settings, dirMgr);

                var result = loginViewModel.GetAllLogins();

                return result;
            });
        }

        public Task<IEnumerable<NazGru>> GetKryTop(string lang)
        {
            // The Kry methods take the language from the caller instead of the fixed "PL" used
            // elsewhere. GetKryRoot sends no query at all.
            return new KryRepository(WebApiRepository).
                        GetKryTop(new KryQuery
                        {
                            Lang = lang
                        });
        }

        public Task<IEnumerable<NazGru>> GetKryRoot()
        {
            return new KryRepository(WebApiRepository).GetKryRoot();
        }

        public Task<IEnumerable<KatNazwa>> GetKryGru(string lang, string gru)
        {
            var kryRepo = new KryRepository(WebApiRepository);
            var query = new KryGruQuery
            {
                Lang = lang,
                Gru = gru
            };

            return kryRepo.GetKryGru(query);
        }

        /// <summary>
        /// This overload returns key/value pairs. A call that passes a bool as the fourth argument
        /// always binds here, because bool does not convert to KeyValuePair&lt;string, string&gt;?.
        /// </summary>
        public Task<IEnumerable<KeyValuePair<string, string>>> GetKryParametry(string lang, int kat, int[] infArray, bool sortList = false)
        {
            var kryRepo = new KryRepository(WebApiRepository);
            var query = new KryParametryQuery
            {
                Lang = lang,
                Kat = kat,
                InfArray = infArray,
                SortList = sortList
            };

            return kryRepo.GetKryParametry(query);
        }


        /// <summary>
        /// This overload returns InfInfo items and forwards the optional infInfo filter, which may
        /// be null, in a separate query type.
        /// </summary>
        public Task<IEnumerable<InfInfo>> GetKryParametry(string lang, int kat, int[] infArray, KeyValuePair<string, string>? infInfo = null, bool sortList = false)
        {
            var kryRepo = new KryRepository(WebApiRepository);

            var query = new KryParametryInfInfoQuery
            {
                Lang = lang,
                Kat = kat,
                InfArray = infArray,
                InfInfo = infInfo,
                SortList = sortList
            };

            return kryRepo.GetKryParametryInfInfo(query);
        }

        public bool ShouldLoginAutomatically(out Login defaultLogin)
        {
            var loginViewModel = new LoginsRepository(Settings, dirMgr);
            // The default login is looked up for the "BrisaTia" application. The returned flag
            // and defaultLogin both come from GetDefault.
            return loginViewModel.GetDefault(out defaultLogin, "BrisaTia");
        }

        public Task<List<ERPRepairTime>> GetTopRepairTimesList(string username,
                                                                string khKod,
                                                                string lang,
                                                                bool isFleetUser,
                                                                bool getCustomServiceList = false)
        {
            return new RepairTimesRepository(WebApiRepository)
                        .GetRepairTimesTop(new RepairTimeQuery
                        {
                            Lang = lang,
                            UserName = username,
                            KhKod = KhKod,
                            GetCustomServiceList = getCustomServiceList,
                            IsFleetUser = isFleetUser
                        });
        }

        public Task<List<ERPRepairTime>> GetRepairTimesList(string lang,
                                                            int type,
                                                            string category,
                                                            int level,
                                                            string id,
                                                            List<string> tow,
                                                            List<int> gen,
                                                            string searchtext)
        {
            // The lists and the search text are passed as given, and only KhKod is added from the
            // signed-in user.
            return new RepairTimesRepository(WebApiRepository)
                        .GetRepairTimes(new RepairTimeQuery
                        {
                            Lang = lang,
                            Type = type,
                            KhKod = KhKod,
                            Category = category,
                            Level = level,
                            Id = id,
                            Tow = tow,
                            Searchtext = searchtext,
                            Gen = gen,
                        });
        }

        public Task<ERPEzamkh> GetEzamKh(string khKod, string khKsk)
        {
            var erpEzamkh = new EzamRepository(WebApiRepository);
            // Here khKod maps to Kth and khKsk maps to Ksk. GetEzamN below uses the same mapping.
            return erpEzamkh.GetEzamKh(new EzamkhQuery
            {
                Kth = khKod,
                Ksk = khKsk
            });
        }
        public Task<ERPEzamn> GetEzamN(
                string khKod,
                string khKsk,
                string nr_brisatia,
                string kom_erp,
                string rod_d_kod,
                string spo_pl_kod,
                string rod_tr_kod,
                string spo_rez,
                string asy,
                string dat_r = null,
                string icRouteId = null,
                string departure = null)
        {
            var erpEzamkh = new EzamRepository(WebApiRepository);
            // The last three parameters default to null and are forwarded unchanged, so a caller
            // can leave out the route and departure fields.
            return erpEzamkh.GetEzamN(new EzamnQuery
            {
                Kth = khKod,
                Ksk = khKsk,
                Nr_brisatia = nr_brisatia,
                Kom_erp = kom_erp,
                Rod_d_kod = rod_d_kod,
                Spo_pl_kod = spo_pl_kod,
                Rod_tr_kod = rod_tr_kod,
                Spo_rez = spo_rez,
                Asy = asy,
                Dat_r = dat_r,
                IcRouteId = icRouteId,
                Departure = departure
            });
        }
        private static ArtAtg GetArtAtg(Result result)
        {
            // A zero means no value, so it becomes null. For example, Art 0 and Atg 57 give Art
            // null and Atg 57.
            return new ArtAtg
            {
                Art = result.Art == 0 ? (int?)null : (int)result.Art,
                Atg = result.Atg == 0 ? (int?)null : (int)result.Atg,
            };
        }

        public Task<ProductDetails> KodyKreskowe(Result ic_towar)
        {
            // The product details request uses the fixed "PL" language, the result's Tow and the
            // Art/Atg pair from GetArtAtg, so ic_towar must not be null.
            return new BrisaTia.Repositories.Results.ProductDetailsRepository(WebApiRepository)
                .GetProductDetails("PL", ic_towar.Tow, GetArtAtg(ic_towar));
        }
    }
}
