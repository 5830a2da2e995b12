/*
 * Combines an overall database status with per-object error items. The list starts null until
 * assigned.
 */
using SyroZa.Entities.Enum;
using System.Collections.Generic;

namespace SyroZa.Entities.Test {
    public class DatabaseStatusTestResult {
        public DBStatus status { get; set; }
        public List<DatabaseErrorTestItem> ErrorList { get; set; }
    }
}
