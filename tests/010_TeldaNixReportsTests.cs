using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TeldaNix.Reports;
using Xunit;

public class Reports010Tests
{
    static string Export(ReportDocument report) => new StreamReader(report.ExportToStream(ExportFormatType.Text)).ReadToEnd();

    [Fact]
    public void HistoriaNapraw_takes_the_customer_id_for_itself_and_its_header_subreport()
    {
        var report = new HistoriaNapraw();
        Assert.Equal("", report.Parameter_KTH.ReportName);
        Assert.Equal("ReportsHeader.rpt", report.Parameter_ReportsHeaderrpt_KTH.ReportName);
        report.SetParameterValue(report.Parameter_KTH.Name, 42m);
        report.SetParameterValue(report.Parameter_ReportsHeaderrpt_KTH.Name, 43m, report.Parameter_ReportsHeaderrpt_KTH.ReportName);

        string text = Export(report);
        Assert.Contains("Parameter KTH = 42", text);
        Assert.Contains("Parameter ReportsHeader.rpt:KTH = 43", text);
        Assert.Equal("DetailSection1", report.DetailSection1.Name);
        Assert.Equal("Section5", report.Section5.Name);
    }

    [Fact]
    public void Cached_factories_create_their_reports_with_the_layout_order()
    {
        var fm = new CachedrptFM().CreateReport();
        Assert.IsType<rptFM>(fm);
        Assert.Equal("Section9", ((rptFM)fm).Section9.Name);
        Assert.Equal("ReportFooterSection1", ((rptFM)fm).ReportFooterSection1.Name);
        Assert.Equal("Section6", ((rptFooter)new CachedrptFooter().CreateReport()).Section6.Name);
        Assert.Contains("Section Section5", Export(new CachedrptCheckList().CreateReport()));
        var header = (ReportsHeader)new CachedReportsHeader().CreateReport();
        header.SetParameterValue("KTH", 7);
        Assert.Contains("Parameter KTH = 7", Export(header));
        Assert.False(new CachedHistoriaNapraw().ShareDBLogonInfo);
    }
}
