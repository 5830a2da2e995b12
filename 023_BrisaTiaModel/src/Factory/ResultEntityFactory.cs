/*
 * Converts business-layer search results and prices into the model's Result and Price entities.
 * Each property is copied under the same name, and reference-typed values are shared with the
 * source, not cloned. The exceptions are ArtDowList, whose items are converted by the same method,
 * and Ceny, which goes through CreatePriceEntityFromBussines.
 */
#region

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BrisaTia.Contracts.Factory;
using BrisaTia.Entities.Results;

#endregion

namespace BrisaTia.Model.Factory {
    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    public class ResultEntityFactory : IResultEntityFactory {
        #region Implementation of IResultEntityFactory

        /// <summary>
        /// Recurses through ArtDowList, so nested result trees keep their depth and each level is
        /// converted. A null ArtDowList stays null instead of becoming an empty collection, and
        /// that null ends the recursion.
        /// </summary>
        public Result CreateResultEntityFromBussines(SyroZa.Entities.Result.Result bResult) {
            return new Result {
                Art = bResult.Art,
                Artdow = bResult.Artdow,
                ArtDowList = bResult.ArtDowList != null ? new ObservableCollection<Result>(bResult.ArtDowList.Select(x => CreateResultEntityFromBussines(x))) : null,
                Artnr = bResult.Artnr,
                Atg = bResult.Atg,
                CalaIlosc = bResult.CalaIlosc,
                CalaIloscInt = bResult.CalaIloscInt,
                CenaRdzenia = bResult.CenaRdzenia,
                Ceny = CreatePriceEntityFromBussines(bResult.Ceny),
                Gen = bResult.Gen,
                Gennazwa = bResult.Gennazwa,
                WybraneFilieIlosc = bResult.WybraneFilieIlosc,
                WybraneFilieIloscInt = bResult.WybraneFilieIloscInt,
                IloscWZestawie = bResult.IloscWZestawie,
                Indeks = bResult.Indeks,
                Jmi = bResult.Jmi,
                JmiP = bResult.JmiP,
                JmiW = bResult.JmiW,
                Kraj = bResult.Kraj,
                Kth = bResult.Kth,
                Kthnazwa = bResult.Kthnazwa,
                Pro = bResult.Pro,
                Pronazwa = bResult.Pronazwa,
                Rzb = bResult.Rzb,
                StanyOfflineAll = bResult.OfflineStock,
                Sts = bResult.Sts,
                Szb = bResult.Szb,
                Tow = bResult.Tow,
                Townazwa = bResult.Townazwa,
                Towopis = bResult.Towopis,
                TowTow = bResult.TowTow,
                TowTyp = bResult.TowTyp,
                Zdj = bResult.Zdj,
                Pdf = bResult.Pdf
            };
        }

        /// <summary>
        /// Expects a non-null bPrice, because its members are read directly. A null Ceny on a
        /// result therefore throws during CreateResultEntityFromBussines.
        /// </summary>
        public Price CreatePriceEntityFromBussines(SyroZa.Entities.Result.Price bPrice) {
            return new Price {
                BZ = bPrice.BZ,
                DB = bPrice.DB,
                DN = bPrice.DN,
                HB = bPrice.HB,
                HN = bPrice.HN,
                OZ = bPrice.OZ,
                Rec = bPrice.Rec,
                SF = bPrice.SF,
                Status = bPrice.Status,
                StatusDescription = bPrice.StatusDescription,
                Tow = bPrice.Tow,
                Vat = bPrice.Vat
            };
        }

        #endregion
    }
}
