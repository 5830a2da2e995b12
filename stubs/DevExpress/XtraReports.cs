// Stand-in for DevExpress XtraReports (reports, bands, report controls, parameters) and the
// DataAccess data sources. It keeps the layout it is given and, in place of the DevExpress print
// engine, renders a report as plain text: bands in print order, detail bands once per data row,
// BeforePrint and DataSourceRowChanged raised, "[Field]" expression bindings read from the data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Holds an object (or, at design time, its Type) for a report to print.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }
        public object DataSource { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataSource : Component
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _owner;
        internal XRControlCollection(XRControl owner) { _owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = _owner; base.InsertItem(index, item); }
    }

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow, int rowCount) { CurrentRow = currentRow; RowCount = rowCount; }
        public int CurrentRow { get; }
        public int RowCount { get; }
    }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    /// <summary>A printed element; the report, its bands and its controls all derive from it.</summary>
    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool CanGrow { get; set; } = true;
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public PointFloat LocationFloat { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string TextFormatString { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }

        public event PrintEventHandler BeforePrint;

        /// <summary>A disposed control or band no longer prints.</summary>
        protected override void Dispose(bool disposing)
        {
            Visible = false;
            base.Dispose(disposing);
        }

        internal virtual void Render(ReportRenderer renderer, object row)
        {
            var args = new PrintEventArgs();
            BeforePrint?.Invoke(this, args);
            if (args.Cancel) return;
            foreach (var binding in ExpressionBindings)
                renderer.Bind(this, binding, row);
            RenderContent(renderer, row);
        }

        internal virtual void RenderContent(ReportRenderer renderer, object row)
        {
            if (!string.IsNullOrEmpty(Text))
                renderer.Write(renderer.Merge(Text, row));
            foreach (var control in Controls.Where(c => c.Visible))
                control.Render(renderer, row);
        }
    }

    public class XRLabel : XRControl { }

    public class XRPageInfo : XRLabel
    {
        internal override void RenderContent(ReportRenderer renderer, object row) { renderer.Write(renderer.PageNumber.ToString()); }
    }

    public class XRLine : XRControl { }

    public class XRPanel : XRControl { }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class XRShape : XRControl
    {
        public XtraPrinting.Shape.ShapeBase Shape { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            var image = Image ?? ImageSource?.Image;
            if (image != null)
                renderer.Write($"[image {image.Width}x{image.Height}]");
        }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public float Module { get; set; }
        public BarCodeGeneratorBase Symbology { get; set; }

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            renderer.Write($"[{Symbology?.Name ?? "barcode"}] {Text}");
        }
    }

    public class XRRichText : XRControl, ISupportInitialize
    {
        public string SerializableRtfString { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The RTF's plain text, with each "[Field]" in it replaced by the row's value.</summary>
        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            string rtf = SerializableRtfString ?? "";
            string plain = Regex.Replace(rtf.Replace("\\par", "\n"), @"\\[a-z]+-?\d* ?|[{}]", "");
            plain = renderer.Merge(plain, row);
            foreach (var line in plain.Split('\n'))
                if (line.Trim().Length > 0)
                    renderer.Write(line.Trim());
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
    }

    public class XRTableRow : XRControl
    {
        public double Weight { get; set; }
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            var texts = new List<string>();
            foreach (var cell in Cells.Where(c => c.Visible))
            {
                var cellText = new ReportRenderer(renderer.Report, renderer.PageNumber);
                cell.Render(cellText, row);
                texts.Add(string.Join(" ", cellText.Lines).Replace("\r\n", " ").Replace("\n", " "));
            }
            if (texts.Any(t => t.Length > 0))
                renderer.Write(string.Join(" | ", texts));
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
        public void BeginInit() { }
        public void EndInit() { }

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            foreach (var tableRow in Rows.Where(r => r.Visible))
                tableRow.Render(renderer, row);
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            if (ReportSource != null)
                foreach (var line in ReportSource.RenderLines(renderer.PageNumber))
                    renderer.Write("  " + line);
        }
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
    }

    public class SubBandCollection : Collection<SubBand>
    {
        public void AddRange(SubBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class Band : XRControl
    {
        public bool Expanded { get; set; } = true;
        public SubBandCollection SubBands { get; } = new SubBandCollection();

        internal override void RenderContent(ReportRenderer renderer, object row)
        {
            base.RenderContent(renderer, row);
            foreach (var subBand in SubBands.Where(b => b.Visible))
                subBand.Render(renderer, row);
        }
    }

    public class SubBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    /// <summary>Bands that print once per row of DataMember, read from DataSource or the parent row.</summary>
    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Level { get; set; }

        internal override void Render(ReportRenderer renderer, object row)
        {
            object source = ReportRenderer.Unwrap(DataSource) ?? row;
            object rows = string.IsNullOrEmpty(DataMember) ? source : ReportRenderer.Member(source, DataMember);
            renderer.RenderBands(Bands, ReportRenderer.Rows(rows));
        }
    }

    public class ComponentStorage : Collection<IComponent>
    {
        public void AddRange(IComponent[] components) { foreach (var c in components) Add(c); }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ComponentStorage ComponentStorage { get; } = new ComponentStorage();
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public bool ShowPreviewMarginLines { get; set; }
        public string Version { get; set; }

        public event DataSourceRowEventHandler DataSourceRowChanged;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The text of the last document created.</summary>
        public IList<string> Document { get; private set; } = new List<string>();

        public void CreateDocument()
        {
            Document = RenderLines(1);
        }

        public void ExportToText(Stream stream)
        {
            if (Document.Count == 0) CreateDocument();
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (var line in Document) writer.WriteLine(line);
            writer.Flush();
        }

        internal List<string> RenderLines(int pageNumber)
        {
            var renderer = new ReportRenderer(this, pageNumber);
            object source = ReportRenderer.Unwrap(DataSource);
            IList rows = ReportRenderer.Rows(string.IsNullOrEmpty(DataMember) ? source : ReportRenderer.Member(source, DataMember));
            if (rows.Count > 0)
                DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(0, rows.Count));
            renderer.RenderBands(Bands, rows);
            return renderer.Lines;
        }
    }

    /// <summary>The plain text renderer that stands in for the DevExpress printing system.</summary>
    internal class ReportRenderer
    {
        public ReportRenderer(XtraReport report, int pageNumber) { Report = report; PageNumber = pageNumber; }
        public XtraReport Report { get; }
        public int PageNumber { get; }
        public List<string> Lines { get; } = new List<string>();

        public void Write(string text) { Lines.Add(text); }

        /// <summary>Print order: headers, groups and details per row, footers.</summary>
        public void RenderBands(IEnumerable<Band> bands, IList rows)
        {
            var visible = bands.Where(b => b.Visible && !(b is TopMarginBand) && !(b is BottomMarginBand)).ToList();
            object first = rows.Count > 0 ? rows[0] : null;
            foreach (var band in visible.Where(b => b is ReportHeaderBand || b is PageHeaderBand)) band.Render(this, first);
            foreach (var band in visible.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level)) band.Render(this, first);
            foreach (var row in rows)
                foreach (var band in visible.Where(b => b is DetailBand || b is DetailReportBand)) band.Render(this, row);
            foreach (var band in visible.OfType<GroupFooterBand>().OrderBy(b => b.Level)) band.Render(this, first);
            foreach (var band in visible.Where(b => b is ReportFooterBand || b is PageFooterBand)) band.Render(this, first);
        }

        public void Bind(XRControl control, ExpressionBinding binding, object row)
        {
            if (!Regex.IsMatch(binding.Expression.Trim(), @"^(\[[^\]]+\]\.?)+$|^\?\w+$")) return;
            object value = Evaluate(Report, row, binding.Expression);
            switch (binding.PropertyName)
            {
                case "Text": control.Text = Format(value, control.TextFormatString); break;
                case "Visible": control.Visible = value is bool b && b; break;
                case "ImageSource":
                    if (control is XRPictureBox picture && value is Image image) picture.Image = image;
                    break;
            }
        }

        /// <summary>Replaces each embedded "[Field]" or "[Field!format]" in a text with the row's value.</summary>
        public string Merge(string text, object row)
        {
            return Regex.Replace(text, @"\[([A-Za-z_][\w.]*)(?:!([^\]]*))?\]", m =>
                Format(Evaluate(Report, row, m.Groups[1].Value), m.Groups[2].Success ? "{0:" + m.Groups[2].Value + "}" : null));
        }

        public string Format(object value, string format)
        {
            if (value == null || value == DBNull.Value) return "";
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }

        /// <summary>"[A].[B]" or "[A.B]" read from the row; "?name" from the report's parameters.</summary>
        public static object Evaluate(XtraReport report, object row, string expression)
        {
            expression = expression.Trim();
            if (expression.StartsWith("?"))
                return report.Parameters[expression.Substring(1)]?.Value;
            object value = row;
            string first = expression.Replace("[", "").Replace("]", "").Split('.')[0];
            if (!HasMember(row, first)) value = Unwrap(report.DataSource);
            foreach (var name in expression.Replace("[", "").Replace("]", "").Split('.'))
            {
                if (name.StartsWith("Parameters") && value == row) { value = report.Parameters; continue; }
                value = value is ParameterCollection parameters ? parameters[name]?.Value : Member(value, name);
            }
            return value;
        }

        private static bool HasMember(object source, string name)
        {
            switch (source)
            {
                case null: return false;
                case DataRow dataRow: return dataRow.Table.Columns.Contains(name) || (dataRow.Table.DataSet?.Tables.Contains(name) ?? false);
                default: return name == "Parameters" || source.GetType().GetProperty(name) != null;
            }
        }

        public static object Unwrap(object source)
        {
            var objectSource = source as DataAccess.ObjectBinding.ObjectDataSource;
            if (objectSource != null) source = objectSource.DataSource;
            return source is Type ? null : source;
        }

        public static object Member(object source, string name)
        {
            switch (source)
            {
                case null: return null;
                case DataSet dataSet: return dataSet.Tables.Contains(name) ? dataSet.Tables[name] : null;
                case DataTable table: return table.Rows.Count > 0 && table.Columns.Contains(name) ? table.Rows[0][name] : null;
                case DataRow dataRow:
                    if (dataRow.Table.Columns.Contains(name)) return dataRow[name];
                    DataSet owner = dataRow.Table.DataSet;
                    return owner != null && owner.Tables.Contains(name) ? owner.Tables[name] : null;
                default:
                    var property = source.GetType().GetProperty(name);
                    return property?.GetValue(source);
            }
        }

        public static IList Rows(object source)
        {
            switch (source)
            {
                case null: return new object[0];
                case DataSet dataSet: return dataSet.Tables.Count > 0 ? dataSet.Tables[0].Rows.Cast<object>().ToList() : new List<object>();
                case DataTable table: return table.Rows.Cast<object>().ToList();
                case string text: return new object[] { text };
                case IEnumerable items: return items.Cast<object>().ToList();
                default: return new[] { source };
            }
        }
    }
}
