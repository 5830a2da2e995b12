using System;
using System.Linq;
using System.Reflection;

namespace Examples
{
    /// <summary>Names a part's example; the class holds <c>public static int Run(string[] args)</c>.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class ExampleAttribute : Attribute
    {
        public ExampleAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    // Runs one library part's example: `mono examples/bin/Debug/Examples.exe <name> [args]`.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var examples = typeof(Program).Assembly.GetTypes()
                .Select(t => new { Type = t, Attr = t.GetCustomAttribute<ExampleAttribute>() })
                .Where(e => e.Attr != null)
                .ToDictionary(e => e.Attr.Name, e => e.Type, StringComparer.OrdinalIgnoreCase);
            if (args.Length == 0 || !examples.ContainsKey(args[0]))
            {
                Console.WriteLine("usage: Examples.exe <" + string.Join("|", examples.Keys.OrderBy(k => k)) + "> [args]");
                return 1;
            }
            var run = examples[args[0]].GetMethod("Run", BindingFlags.Public | BindingFlags.Static);
            return (int)run.Invoke(null, new object[] { args.Skip(1).ToArray() });
        }
    }
}
