/*
 * Sends product searches and product-detail lookups to the ERP REST endpoints. Each public method
 * builds a query body from caller input plus the language, currency and username held in the
 * shared settings. It then posts that body through the injected IWebClient inside
 * Helpers.MakeAsync and returns the pending Task. Szukaj picks one of three search modes on a
 * universal query and hands it to TowSearchUniversal, while KodKreskowe turns a search Result into
 * a details query via GetArtAtg.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;
using ICWebApi.DTO;
using Newtonsoft.Json;

namespace ICWebApi
{
    public class TowaryApi
    {
        /// <summary>
        /// Settings and client are injected once and only read afterwards. The constructor does not
        /// check them for null, so a missing one fails only when a method first uses it.
        /// </summary>
        private readonly ICWebApiSettings _settings;
        private readonly IWebClient _client;

        public TowaryApi( IWebClient client, ICWebApiSettings settings)
        {
            _settings = settings;
            _client = client;
        }

        /// <summary>
        /// Szukanie towarów po danych zamiennika
        /// </summary>
        /// <param name="tow_kod">kod towaru</param>
        public Task<List<Result>> Zamienniki(string tow_kod)
        {
            // Jezyk fills both the country and the language fields. Unlike TowSearchUniversal,
            // this query sends no currency.
            var body = new CrossReferenceQuery
            {
                Cen = true,
                KhKod = _settings.Username,
                Krj = _settings.Jezyk,
                Lang = _settings.Jezyk,
                Tow = tow_kod
            };


            return Helpers.MakeAsync(() =>
                _client.PostRequest<List<Result>>("v2/Result/GetCrossReference", body));
        }

        /// <summary>
        /// Metoda szukająca towarów w ERP
        /// </summary>
        /// <param name="czym">Parametr definiujący rodzaj identyfikatora (SzukajPo)</param>
        /// <param name="identyfikator">tablica identyfikatorów</param>
        /// <exception cref="ArgumentOutOfRangeException">Nie można wybrać identyfikatora o tym typie</exception>
        /// <returns>Zwraca zadanie z listą result</returns>
        public Task<List<Result>> Szukaj(SzukajPo czym, params string[] identyfikator)
        {
            ResultUniversalQueryBase q = new ResultUniversalQueryBase();
            // An empty identyfikator array is passed on unchanged. The default branch is reached
            // only by a cast value outside the enum, e.g. (SzukajPo)3.
            switch (czym)
            {
                case SzukajPo.Indeks:
                    q.SetSearchByIndeks(identyfikator);
                    break;
                case SzukajPo.TowKod:
                    q.SetSearchByTow(identyfikator);
                    break;
                case SzukajPo.KodKreskowy:
                    q.SetSearchByBarcode(identyfikator);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("czym", czym, "Brak identyfikatora o podanych prametrach");
            }

            return TowSearchUniversal( q);
        }

        protected Task<List<Result>> TowSearchUniversal(ResultUniversalQueryBase q)
        {
            var body = new ResultUniversalQuery
            {
                Krj = _settings.Jezyk,
                Lang = _settings.Jezyk,
                Cen = true,
                Wal = _settings.Waluta,
                KhKod = _settings.Username,
                Query = q,
            };

            return Helpers.MakeAsync(() =>
                _client.PostRequest<List<Result>>("v2/Result/GetResultUniversal", body));

        }

        #region ProductDetailsApi

        /// <summary>
        /// tow is dereferenced while the body is built, so a null Result throws synchronously
        /// before any Task is created.
        /// </summary>
        public Task<ProductDetails> KodKreskowe(Result tow)
        {
            var body = new ProductDetailsQuery()
            {
                Lang = _settings.Jezyk,
                Tow = tow.Tow,
                ArtAtg = GetArtAtg(tow),
            };

            return Helpers.MakeAsync(() =>
                _client.PostRequest<ProductDetails>("v2/ProductDetails/GetProductDetails", body));
        }
        
        /// <summary>
        /// Zero is treated as no value: Art 0 and Atg 5 give Art null and Atg 5, so a zero id
        /// becomes null in the query.
        /// </summary>
        protected ArtAtg GetArtAtg(Result result)
        {
            var artAtg = new ArtAtg();

            artAtg.Art = result.Art == 0 ? (int?)null : (int?)result.Art;
            artAtg.Atg = result.Atg == 0 ? (int?)null : (int?)result.Atg;
            return artAtg;
        }

        public enum SzukajPo
        {
            Indeks, TowKod, KodKreskowy
        }

        #endregion
    }
}
