/*
 * Holds one search-history row as private fields behind pass-through properties. Each getter
 * returns its field, and each setter stores the value with no check and no change notification.
 * The fields match HistoryEntity except Hist, which only this class has; this class also lacks
 * HistoryEntity's five extra fields.
 */
using System;

namespace SyroZa.Entities.User
{
    public class SearchHistory
    {
        /// <summary>
        /// Backs Hist, the one member with no counterpart in HistoryEntity. It is 0 until set.
        /// </summary>
        private int hist;
        private string khKod;
        /// <summary>
        /// DateTime is a value type, so this is DateTime.MinValue until set.
        /// </summary>
        private DateTime data;
        private string mar;
        private string mod;
        private string typ;
        private string gru;
        private string wsk;
        private string pojazdStr;
        private string grupaStr;
        private string userName;

        public int Hist
        {
            get
            {
                return hist;
            }
            set
            {
                // Any int is accepted, including 0 and negative values.
                hist = value;
            }
        }
        public string KhKod
        {
            get
            {
                return khKod;
            }
            set
            {
                // Null and empty strings are stored as given, and every other string setter here
                // behaves the same way.
                khKod = value;
            }
        }
        public DateTime Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
        public string Mar
        {
            get
            {
                return mar;
            }
            set
            {
                mar = value;
            }
        }
        public string Mod
        {
            get
            {
                return mod;
            }
            set
            {
                mod = value;
            }
        }
        public string Typ
        {
            get
            {
                return typ;
            }
            set
            {
                typ = value;
            }
        }
        public string Gru
        {
            get
            {
                return gru;
            }
            set
            {
                gru = value;
            }
        }
        public string Wsk
        {
            get
            {
                return wsk;
            }
            set
            {
                wsk = value;
            }
        }
        public string PojazdStr
        {
            get
            {
                return pojazdStr;
            }
            set
            {
                pojazdStr = value;
            }
        }
        public string GrupaStr
        {
            get
            {
                return grupaStr;
            }
            set
            {
                grupaStr = value;
            }
        }
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
    }
}
