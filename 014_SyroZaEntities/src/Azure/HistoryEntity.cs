/*
 * Holds one search-history record as settable properties with no logic. It has the fields of
 * SearchHistory except Hist, and adds Gens, SearchString, Kth, InfList and StaFir.
 */
using System;

namespace SyroZa.Entities.Azure
{
    public class HistoryEntity
    {
        public string KhKod { get; set; }
        /// <summary>
        /// Data is a non-nullable DateTime, so a record where it is never set carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Data { get; set; }
        public string Mar { get; set; }
        public string Mod { get; set; }
        public string Typ { get; set; }
        public string Gru { get; set; }
        public string Wsk { get; set; }
        public string PojazdStr { get; set; }
        public string GrupaStr { get; set; }
        public string UserName { get; set; }
        public string Gens { get; set; }
        public string SearchString { get; set; }
        public string Kth { get; set; }
        public string InfList { get; set; }
        public string StaFir { get; set; }
    }
}
