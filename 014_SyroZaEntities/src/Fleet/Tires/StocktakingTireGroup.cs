/*
 * Stocktaking subclasses of KompletOpon and Opona, plus a result holding an optional KompletId.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Fleet.Tires
{
    public class UpdateStocktakingResult
    {
        public long? KompletId { get; set; }
    }

    public class InwentaryzacjaKompletOpon : KompletOpon
    {
        public int No { get; set; }

        public long? StocktakingKompletId { get; set; }

        /// <summary>
        /// Hides the base Opony array: code holding the object as KompletOpon sees that separate
        /// array, not this collection.
        /// </summary>
        public new ICollection<InwentaryzacjaOpona> Opony { get; set; }
    }

    public class InwentaryzacjaOpona : Opona
    {
        public long? StocktakingTireId { get; set; }

        public StocktakingAction Action { get; set; }
    }
}
