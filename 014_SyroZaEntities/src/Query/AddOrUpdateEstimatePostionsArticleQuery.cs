/*
 * Bundles a list of Estimate.WycenaP positions with a Wycn number for one add-or-update request.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class AddOrUpdateEstimatePostionsArticleQuery
    {
        public List<Estimate.WycenaP> EstimatePositions { get; set; }
        public long Wycn { get; set; }
    }
}
