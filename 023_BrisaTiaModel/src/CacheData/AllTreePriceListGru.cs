/*
 * Caches one list of tree price-list group entries, keyed by language and by the customer's
 * country, and serves lookups from it. GetAllTreePriceListGru returns the cached list when it is
 * non-empty and both keys still match. Otherwise it loads the list through the price-list service
 * and stores it with its keys on success. GetTreePriceListGruForListGru refreshes the cache the
 * same way when needed, then picks entries from it and raises AllTreePriceListLoaded.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyroZa.Entities.PriceList;
using BrisaTia.Contracts.CacheData;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Services;

#endregion

namespace BrisaTia.Model.CacheData {
    public class AllTreePriceListGru : IAllTreePriceListGru {
        private IPriceListService service;
        private ICustomer customer;
        /// <summary>
        /// Together with lang, the key of AllTreePriceList; both are written only alongside it.
        /// </summary>
        private string country;
        private string lang;
        public List<TreePriceListGru> AllTreePriceList { get; set; }

        public AllTreePriceListGru(IPriceListService service, ICustomer customer) {
            this.service = service;
            this.customer = customer;
        }

        protected virtual void OnAllTreePriceListLoaded(EventArgs args) {
            if (AllTreePriceListLoaded != null)
                AllTreePriceListLoaded(this, args);
        }

        public Task<List<TreePriceListGru>> GetAllTreePriceListGru(string lang) {
            // An empty list counts as a miss and is reloaded on every call. Comparing against the
            // live customer.Kraj forces a reload once the customer's country changes.
            if (AllTreePriceList != null && AllTreePriceList.Count > 0 && this.lang == lang && country == customer.Kraj)
                return Task.Factory.StartNew(() => AllTreePriceList);
            // Language and country are stored only once the load succeeds, so a failed load leaves
            // the old list and its keys in place.
            var kraj = customer.Kraj;
            return service.GetTreePriceListGru(lang, kraj)
                .ContinueWith(t => {
                    if (t.Exception == null) {
                        this.lang = lang;
                        country = kraj;
                        AllTreePriceList = t.Result;
                        return AllTreePriceList;
                    }
                    // Callers get null on a failed load rather than an exception.
                    return null;
                });
        }

        public Task<List<TreePriceListGru>> GetTreePriceListGruForListGru(List<TreePriceListGru> gruList, string lang) {
            Func<List<TreePriceListGru>> getList = () => {
                var returnList = new List<TreePriceListGru>();
                // Entries without a cached match are dropped and duplicates repeat; for example,
                // requesting A, B, A against a cache holding A and C yields A, A.
                foreach (var item in gruList.Where(item => AllTreePriceList.Any(x => x.Gru == item.Gru)))
                    returnList.Add(AllTreePriceList.Where(x => x.Gru == item.Gru).FirstOrDefault());
                // Raised every time the filter runs, on a cache hit as well as after a load.
                OnAllTreePriceListLoaded(EventArgs.Empty);
                return returnList;
            };
            if (AllTreePriceList != null && AllTreePriceList.Count > 0 && this.lang == lang && country == customer.Kraj)
                return Task.Factory.StartNew(() => getList());
            return GetAllTreePriceListGru(lang)
                .ContinueWith(t => t.Exception == null && t.Result != null ? getList() : null);
        }

        public event EventHandler AllTreePriceListLoaded;
    }
}
