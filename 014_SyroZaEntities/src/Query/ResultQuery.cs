/*
 * Defines the ResultQuery context of KhKod, KhKsk, Wal, Cen and StaFir shared by several result
 * queries, plus a universal search request and document query inputs. ResultUniversalQueryBase can
 * be filled only through its Set methods. Each one picks a SearchType and replaces QueryItems with
 * a read-only list holding one entry per search string. Only the TecDoc methods fill
 * TecDocManufacturerId. Both members have private setters marked JsonProperty so Newtonsoft can
 * still restore them.
 */
using System;
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class ResultQuery : BaseQuery
    {
        public string KhKod { get; set; }
        public string KhKsk { get; set; }
        /// <summary>
        /// Waluta.
        /// </summary>
        public string Wal { get; set; }

        /// <summary>
        /// Ceny
        /// </summary>
        public bool Cen { get; set; }

        /// <summary>
        /// filtr dostępności, domyślnie null, wszystkie
        /// </summary>
        public string[] StaFir { get; set; }
    }


    public class ResultUniversalQueryBase
    {
        /// <summary>
        /// JsonProperty lets Newtonsoft use this private setter when deserializing. Without it,
        /// SearchType and QueryItems would be skipped and keep their defaults.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public SearchType SearchType { get; private set; }

        [Newtonsoft.Json.JsonProperty]
        public System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity> QueryItems { get; private set; }


        /// <summary>
        /// Wraps the single string in an array so it goes through the same CreateQueryItems path as
        /// the list overload. For example, "ABC" gives one item with SearchString "ABC" and a null
        /// TecDocManufacturerId.
        /// </summary>
        public void SetAutomaticSearch(string searchString)
        {
            SearchType = SearchType.Automatic;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(new[] { searchString }));
        }

        /// <summary>
        /// CreateQueryItems enumerates the sequence once. A null sequence throws there, and an
        /// empty one leaves QueryItems empty while SearchType is still set to Automatic.
        /// </summary>
        public void SetAutomaticSearch(IEnumerable<string> searchString)
        {
            SearchType = SearchType.Automatic;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(searchString));
        }


        /// <summary>
        /// Same pattern as SetAutomaticSearch. Only the SearchType differs, here and in the ByTow
        /// and ByIndeksIc setters.
        /// </summary>
        public void SetSearchByBarcode(string barcode)
        {
            SearchType = SearchType.ByBarcode;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(new[] { barcode }));
        }

        public void SetSearchByBarcode(IEnumerable<string> barcode)
        {
            SearchType = SearchType.ByBarcode;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(barcode));
        }

        public void SetSearchByTow(string tow)
        {
            SearchType = SearchType.ByTow;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(new[] { tow }));
        }

        public void SetSearchByTow(IEnumerable<string> tow)
        {
            SearchType = SearchType.ByTow;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(tow));
        }


        public void SetSearchByIndeks(string indeks)
        {
            SearchType = SearchType.ByIndeksIc;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(new[] { indeks }));
        }

        public void SetSearchByIndeks(IEnumerable<string> indeks)
        {
            SearchType = SearchType.ByIndeksIc;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(CreateQueryItems(indeks));
        }



        /// <summary>
        /// Builds exactly one item that carries both the article string and the manufacturer id.
        /// </summary>
        public void SetSearchByTecDoc(string tecDocArt, string tecDocDLNr)
        {
            SearchType = SearchType.ByTecDoc;
            var queryItems = new[] { new ResultUniversalQuerySearchEnity() { SearchString = tecDocArt, TecDocManufacturerId = tecDocDLNr } };
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(queryItems);
        }


        /// <summary>
        /// ReadOnlyCollection wraps the caller's list without copying it, so later changes to
        /// inputData show through QueryItems. A null list throws ArgumentNullException.
        /// </summary>
        public void SetSearchByTecDoc(IList<ResultUniversalQuerySearchEnity> inputData)
        {
            SearchType = SearchType.ByTecDoc;
            QueryItems = new System.Collections.ObjectModel.ReadOnlyCollection<ResultUniversalQuerySearchEnity>(inputData);
        }


        /// <summary>
        /// Builds a fresh list on every call, so the read-only wrappers made from it are not shared
        /// with the caller.
        /// </summary>
        List<ResultUniversalQuerySearchEnity> CreateQueryItems(IEnumerable<string> searchStrings)
        {
            var queryItems = new List<ResultUniversalQuerySearchEnity>();

            foreach (var s in searchStrings)
            {
                queryItems.Add(new ResultUniversalQuerySearchEnity() { SearchString = s, TecDocManufacturerId = null });
            }

            return queryItems;
        }



    }

    /// <summary>
    /// One search entry. Among the Set methods, only the TecDoc ones fill TecDocManufacturerId.
    /// </summary>
    public class ResultUniversalQuerySearchEnity
    {
        public string SearchString { get; set; }
        public string TecDocManufacturerId { get; set; }
    }

    public class ResultUniversalQuery : ResultQuery
    {
        /// <summary>
        /// Holds the search built through ResultUniversalQueryBase's Set methods alongside the
        /// inherited ResultQuery context.
        /// </summary>
        public ResultUniversalQueryBase Query { get; set; }
    }

    public class SellDocumentItemsQuery
    {
        /// <summary>
        /// The explicit false matches the bool default.
        /// </summary>
        public SellDocumentItemsQuery()
        {
            IncludeWz = false;
        }

        public string DocumentId { get; set; }

        public string KhKod { get; set; }

        public bool IncludeWz { get; set; }
    }

    public class SellsDocumentsQuery
    {
        /// <summary>
        /// Payments, Oebs and P24 default to true, so a new query has them on unless a caller
        /// clears them. IncludeRecipientsDocuments stays false.
        /// </summary>
        public SellsDocumentsQuery()
        {
            IncludeOebs = true;
            IncludeP24 = true;
            IncludePayments = true;
        }

        public string Id { get; set; }

        public string KhKod { get; set; }

        /// <summary>
        /// Neither date is set by the constructor, so both stay at DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool IncludePayments { get; set; }

        public bool IncludeOebs { get; set; }

        public bool IncludeP24 { get; set; }

        public bool IncludeRecipientsDocuments { get; set; }

    }
}
