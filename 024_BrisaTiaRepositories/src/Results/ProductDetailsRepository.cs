/*
 * Retrieves product details and restrictions by building a ProductDetailsQuery or a
 * ProductsDetailsQuery and posting it to the V2 ProductDetails web API through the injected
 * IWebApiRepository. Query fields a method does not set stay at their defaults; for example,
 * GetKryTowInfo sends no ArtAtg.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;
using BrisaTia.Contracts;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Repositories.Helpers;
using BrisaTia.Shared.Args;
using Newtonsoft.Json;

namespace BrisaTia.Repositories.Results
{	
	public class ProductDetailsRepository : BrisaTia.Contracts.Repositories.IProductDetailsRepository
	{
        private readonly IWebApiRepository webApiRepo;

        public ProductDetailsRepository(IWebApiRepository webApiRepo)
        {
            this.webApiRepo = webApiRepo;
        }

        /// <summary>
        /// Sends only Lang and Tow.
        /// </summary>
        public Task<IEnumerable<KryTowInfo>> GetKryTowInfo(string lang, string tow)
        {            
            var query = new ProductDetailsQuery {Lang = lang, Tow = tow};
            return webApiRepo.Post<IEnumerable<KryTowInfo>>("V2","ProductDetails", "GetKryTowInfo", query);
        }

        /// <summary>
        /// Unlike GetKryTowInfo, this also sends the ArtAtg.
        /// </summary>
        public Task<ProductDetails> GetProductDetails(string lang, string tow, ArtAtg artAtg)
        {         
            var query = new ProductDetailsQuery {Lang = lang, Tow = tow, ArtAtg = artAtg};
            return webApiRepo.Post<ProductDetails>("V2", "ProductDetails", "GetProductDetails", query);
        }

      
        /// <summary>
        /// The single-item overload posts to GetRestrictions, while the list overload below uses a
        /// different query type and the GetRestrictionsForPoducts action.
        /// </summary>
        public Task<IEnumerable<RestrictionsDetail>> GetRestrictions(string lang, ArtAtg artAtg)
        {
            var query = new ProductDetailsQuery { Lang = lang, ArtAtg = artAtg };
            return webApiRepo.Post<IEnumerable<RestrictionsDetail>>("V2", "ProductDetails", "GetRestrictions", query);
        }

        public Task<IEnumerable<RestrictionsDetail>> GetRestrictions(string lang, IEnumerable<ArtAtg> artAtg)
        {
            var query = new ProductsDetailsQuery { Lang = lang, ArtAtgList = artAtg };
            return webApiRepo.Post<IEnumerable<RestrictionsDetail>>("V2", "ProductDetails", "GetRestrictionsForPoducts", query);
        }
	}
}
