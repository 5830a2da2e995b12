/*
 * Follows the same pattern for the layout named "ReportsHeader.rpt". It is a typed ReportClass
 * exposing five sections and one parameter field by position. CachedReportsHeader is an
 * ICachedReport component whose CreateReport builds a new ReportsHeader for a report cache. Its
 * cache settings are fixed values. Each index must follow the section and parameter order in the
 * layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace TeldaNix.Reports {


/// <summary>
/// Summary description for ReportsHeader.
/// </summary>
public class ReportsHeader : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public ReportsHeader()
	{
	}
	/// <summary>
	/// The getter returns a fixed name that the base class uses to find the embedded layout, and
	/// assigned values are dropped.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "ReportsHeader.rpt";
		}
		set
		{
			// do nothing
		}
	}

	#region Report Sections
	/// <summary>
	/// Section1 through Section5 map to Sections[0] through Sections[4] in order. With fewer than
	/// five sections in the layout, the later getters would index past the end.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section1
	{
		get
		{
			return this.ReportDefinition.Sections[0];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
			return this.ReportDefinition.Sections[1];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
	{
		get
		{
			return this.ReportDefinition.Sections[2];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
			return this.ReportDefinition.Sections[3];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
			return this.ReportDefinition.Sections[4];
		}
	}
	#endregion

	#region Report Parameters
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.Shared.IParameterField Parameter_KTH
	{
		get
		{
			// This is the only parameter field here, at index 0. HistoriaNapraw's
			// Parameter_ReportsHeaderrpt_KTH carries a similar name at its index 1.
			return this.DataDefinition.ParameterFields[0];
		}
	}
	#endregion

}

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class CachedReportsHeader : Component, ICachedReport
{
	public CachedReportsHeader()
	{
	}

	public virtual bool IsCacheable
	{
		get
		{
			return true;
		}
		set
		{
			// do nothing
		}
	}
	public virtual bool ShareDBLogonInfo
	{
		get
		{
			return false;
		}
		set
		{
			// do nothing
		}
	}
	public virtual TimeSpan CacheTimeOut
	{
		get
		{
			// This constant is shared, so changing it alters the timeout for every cached report
			// class in this document.
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}

	public virtual ReportDocument CreateReport()
	{
		ReportsHeader rpt = new ReportsHeader();
		// Passes this component's Site on to a new report object on each call.
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual string GetCustomizedCacheKey(RequestContext request)
	{
		// Returns no custom key, so the request is ignored.
		return null;
	}
}

}
