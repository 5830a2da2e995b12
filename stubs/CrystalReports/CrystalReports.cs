// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine, .Shared,
// .ReportSource). In place of the .rpt engine it reads a plain layout resource that lists the report's
// sections and parameter fields, one a line ("section Name", "parameter Name" or
// "parameter Name subreport.rpt"), keeps the values the caller sets and exports the report as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace CrystalDecisions.CrystalReports
{
    internal static class NamespaceHolder { }
}

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        string ReportName { get; }
        object CurrentValue { get; }
    }

    public enum ExportFormatType { Text }

    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class Section
    {
        internal Section(string name) { Name = name; }
        public string Name { get; }
    }

    public class Sections
    {
        private readonly List<Section> _sections;
        internal Sections(List<Section> sections) { _sections = sections; }
        public Section this[int index] { get { return _sections[index]; } }
        public int Count { get { return _sections.Count; } }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(Sections sections) { Sections = sections; }
        public Sections Sections { get; }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name, string reportName) { Name = name; ReportName = reportName; }
        public string Name { get; }
        /// <summary>Empty for the main report's own parameters, else the subreport's name.</summary>
        public string ReportName { get; }
        public object CurrentValue { get; internal set; }
    }

    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> _fields;
        internal ParameterFieldDefinitions(List<ParameterFieldDefinition> fields) { _fields = fields; }
        public ParameterFieldDefinition this[int index] { get { return _fields[index]; } }
        public int Count { get { return _fields.Count; } }
        internal IEnumerable<ParameterFieldDefinition> All { get { return _fields; } }
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFieldDefinitions fields) { ParameterFields = fields; }
        public ParameterFieldDefinitions ParameterFields { get; }
    }

    public class ReportDocument : Component
    {
        private ReportDefinition _reportDefinition;
        private DataDefinition _dataDefinition;

        public ReportDefinition ReportDefinition { get { EnsureLoaded(); return _reportDefinition; } }
        public DataDefinition DataDefinition { get { EnsureLoaded(); return _dataDefinition; } }
        public bool IsLoaded { get { return _reportDefinition != null; } }
        public string FileName { get; private set; }

        /// <summary>Reads a layout file.</summary>
        public void Load(string fileName)
        {
            FileName = fileName;
            Load(File.ReadAllLines(fileName));
        }

        protected void Load(IEnumerable<string> layout)
        {
            var sections = new List<Section>();
            var fields = new List<ParameterFieldDefinition>();
            foreach (var line in layout.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words[0] == "section") sections.Add(new Section(words[1]));
                else if (words[0] == "parameter") fields.Add(new ParameterFieldDefinition(words[1], words.Length > 2 ? words[2] : ""));
                else throw new InvalidDataException("Unknown layout line: " + line);
            }
            _reportDefinition = new ReportDefinition(new Sections(sections));
            _dataDefinition = new DataDefinition(new ParameterFieldDefinitions(fields));
        }

        protected virtual void EnsureLoaded()
        {
            if (!IsLoaded) throw new InvalidOperationException("Load report failed: no report is loaded.");
        }

        public void SetParameterValue(string name, object value)
        {
            SetParameterValue(name, value, "");
        }

        public void SetParameterValue(string name, object value, string subreport)
        {
            var field = DataDefinition.ParameterFields.All.FirstOrDefault(f => f.Name == name && f.ReportName == subreport);
            if (field == null) throw new ArgumentException("Invalid parameter field name: " + name + (subreport.Length > 0 ? " in " + subreport : ""));
            field.CurrentValue = value;
        }

        /// <summary>The report as text: its sections in order and each parameter with its value.</summary>
        public Stream ExportToStream(ExportFormatType format)
        {
            var text = new StringBuilder();
            text.AppendLine("Report " + (FileName ?? GetType().Name));
            foreach (var field in DataDefinition.ParameterFields.All)
            {
                if (field.CurrentValue == null) throw new InvalidOperationException("Missing parameter values: " + field.Name);
                text.AppendLine($"Parameter {(field.ReportName.Length > 0 ? field.ReportName + ":" : "")}{field.Name} = {field.CurrentValue}");
            }
            for (int i = 0; i < ReportDefinition.Sections.Count; i++)
                text.AppendLine("Section " + ReportDefinition.Sections[i].Name);
            return new MemoryStream(new UTF8Encoding(false).GetBytes(text.ToString()));
        }
    }

    /// <summary>A typed report whose layout is a resource of its own assembly, named by ResourceName.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        protected override void EnsureLoaded()
        {
            if (IsLoaded) return;
            var assembly = GetType().Assembly;
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n == ResourceName || n.EndsWith("." + ResourceName));
            if (name == null) throw new InvalidOperationException("Load report failed: resource " + ResourceName + " not found.");
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                Load(reader.ReadToEnd().Split('\n'));
        }
    }
}
