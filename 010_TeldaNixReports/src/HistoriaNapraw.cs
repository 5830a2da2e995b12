/*
 * Wraps one Crystal Reports layout as a typed ReportClass. The layout is found by the name
 * ResourceName returns, and properties reach its nine sections and two parameter fields by
 * position. CachedHistoriaNapraw is a Component implementing ICachedReport: a report cache calls
 * its CreateReport to get a new HistoriaNapraw and reads its fixed flags and timeout to decide how
 * that instance may be reused. The typed properties stay correct only while the order of sections
 * and parameters in the layout matches the indexes used here.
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
/// Summary description for HistoriaNapraw.
/// </summary>
public class HistoriaNapraw : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public HistoriaNapraw()
	{
	}
	/// <summary>
	/// The base report class uses this name to find the embedded layout. The setter discards
	/// assignments, so reading back returns "HistoriaNapraw.rpt" whatever was assigned.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "HistoriaNapraw.rpt";
		}
		set
		{
			// do nothing
		}
	}

	#region Report Sections
	/// <summary>
	/// Each section property indexes ReportDefinition.Sections by position, not by name. The
	/// attributes keep the property out of designer serialization and hide it from the property
	/// grid.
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
	public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
	{
		get
		{
			return this.ReportDefinition.Sections[1];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
			return this.ReportDefinition.Sections[2];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
	{
		get
		{
			// GroupHeaderSection1 is index 3, DetailSection1 is 5 and GroupFooterSection1 is 6. A
			// section inserted before them in the layout shifts every later property onto the
			// wrong section.
			return this.ReportDefinition.Sections[3];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
	{
		get
		{
			return this.ReportDefinition.Sections[4];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
	{
		get
		{
			return this.ReportDefinition.Sections[5];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
	{
		get
		{
			return this.ReportDefinition.Sections[6];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
			return this.ReportDefinition.Sections[7];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
			return this.ReportDefinition.Sections[8];
		}
	}
	#endregion

	#region Report Parameters
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.Shared.IParameterField Parameter_KTH
	{
		get
		{
			// Index 0 of DataDefinition.ParameterFields, found by position. Swapping the parameter
			// order in the layout would make this property and the next return each other's field.
			return this.DataDefinition.ParameterFields[0];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.Shared.IParameterField Parameter_ReportsHeaderrpt_KTH
	{
		get
		{
			// Index 1, whose name pairs ReportsHeaderrpt with KTH. ReportsHeader in this document
			// exposes its own Parameter_KTH at index 0.
			return this.DataDefinition.ParameterFields[1];
		}
	}
	#endregion

}

/// <summary>
/// The toolbox icon is the "report.bmp" resource, looked up relative to the ExportOptions type.
/// </summary>
[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class CachedHistoriaNapraw : Component, ICachedReport
{
	public CachedHistoriaNapraw()
	{
	}

	public virtual bool IsCacheable
	{
		get
		{
			// Fixed to true, so a cache that sets this to false still sees the report as
			// cacheable.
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
			// Fixed to false, and assignments are dropped.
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
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}

	public virtual ReportDocument CreateReport()
	{
		HistoriaNapraw rpt = new HistoriaNapraw();
		// Copying Site gives the new report the same container context as this component. Each
		// call builds a separate instance.
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual string GetCustomizedCacheKey(RequestContext request)
	{
		// Null supplies no custom key, so the request passed in never affects caching here.
		return null;
	}
}

}
