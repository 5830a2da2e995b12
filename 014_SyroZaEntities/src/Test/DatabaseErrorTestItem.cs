/*
 * Records one database object's test outcome: name, empty-table flag and error text.
 */
namespace SyroZa.Entities.Test {
    public class DatabaseErrorTestItem {
        public string ObjectName { get; set; }
        public bool EmptyTable { get; set;}
        public string Error { get; set; }
    }
}
