/*
 * Product lookups keyed by Tow: a details query for many ArtAtg entries or for one, a
 * cross-reference query on ResultQuery with decimal Typ and Wsk, and a kit query by Kth.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class ProductsDetailsQuery : BaseQuery
    {
        public string Tow { get; set; }

        public IEnumerable<ArtAtg> ArtAtgList { get; set; }
    }

    public class ProductDetailsQuery : BaseQuery
    {
        public string Tow { get; set; }

        public ArtAtg ArtAtg { get; set; }
    }

    public class CrossReferenceQuery : ResultQuery
    {
        public string Tow { get; set; }

        public decimal Typ { get; set; }

        public string Wsk { get; set; }
    }

    public class KitQuery : BaseQuery
    {
        public string Kth { get; set; }
    }
}
