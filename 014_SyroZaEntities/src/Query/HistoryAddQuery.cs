/*
 * Extends HistoryQuery, so it also carries UserName. It adds the fields of one history record:
 * KhKod and KhKsk, a timestamp, Mar/Mod/Typ/Gru selectors, search text, a result count and a found
 * flag.
 */
using System;
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class HistoryAddQuery : HistoryQuery
    {
        public string KhKod { get; set; }

        public string KhKsk { get; set; }

        public DateTime Data { get; set; }

        public string Mar { get; set; }

        public string Mod { get; set; }

        public string Typ { get; set; }

        public string Gru { get; set; }

        public string Wsk { get; set; }

        public string PojazdStr { get; set; }

        public string GrupaStr { get; set; }

        public string Gens { get; set; }

        public string SearchString { get; set; }

        public string Kth { get; set; }

        public string InfList { get; set; }

        public string StaFir { get; set; }

        /// <summary>
        /// ResultsCount and Found are stored independently, and nothing here keeps Found consistent
        /// with a non-zero count.
        /// </summary>
        public int ResultsCount { get; set; }

        public bool Found { get; set; }

        public string IP { get; set; }
    }
}
