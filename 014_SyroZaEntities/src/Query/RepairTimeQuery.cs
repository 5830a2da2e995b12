/*
 * Carries UserName, KhKod and Lang context, two flags, Type, Category, Level and Id selectors,
 * lists of Tow and Gen values, and a search text.
 */
using System;
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class RepairTimeQuery
    {
        public string UserName { get; set; }

        public string KhKod { get; set; }

        public string Lang { get; set; }

        public bool GetCustomServiceList { get; set; }

        public bool IsFleetUser { get; set; }

        public int Type { get; set; }

        public string Category { get; set; }

        public int Level { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Tow and Gen start null, so readers must handle a missing list as well as an empty one.
        /// </summary>
        public List<string> Tow { get; set; }

        public List<int> Gen { get; set; }

        public string Searchtext { get; set; }
    }
}
