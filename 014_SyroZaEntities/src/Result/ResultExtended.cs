using System;
using System.Collections.Generic;

namespace SyroZa.Entities.Result {
    /// <summary>
    /// Rozszerzenie klasy Result:
    ///  - informacja czy jest możliwe pobranie kolejnych wyników: isNextPage
    ///  - czas wykonania: time
    /// </summary>
    public class ResultExtended {
        /// <summary>
        /// IsNextPage and ResultsCount are nullable, so null means unknown rather than no.
        /// </summary>
        public List<Result> Results { get; set; }
        public bool? IsNextPage { get; set; }
        public String ExecTime { get; set; }
        public int? ResultsCount { get; set; }
    }
}
