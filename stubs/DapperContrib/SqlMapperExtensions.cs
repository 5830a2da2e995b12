// Working replacement of Dapper.Contrib.Extensions (the package is not served): the table and key
// attributes and Update<T>, which writes every other public property of the entity to its row.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName) { Name = tableName; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute { }

    public static class SqlMapperExtensions
    {
        /// <summary>Updates the entity's row by its [Key] property; true when a row was changed.</summary>
        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            var table = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name + "s";
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToList();
            var keys = properties.Where(p => p.GetCustomAttribute<KeyAttribute>() != null).ToList();
            if (keys.Count == 0) throw new ArgumentException("Entity must have at least one [Key] property");
            var set = string.Join(", ", properties.Except(keys).Select(p => p.Name + " = @" + p.Name));
            var where = string.Join(" and ", keys.Select(p => p.Name + " = @" + p.Name));
            return connection.Execute($"update {table} set {set} where {where}", entityToUpdate, transaction, commandTimeout) > 0;
        }
    }
}
