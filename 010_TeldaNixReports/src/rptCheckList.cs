/*
 * Typed wrapper for the layout "rptCheckList.rpt". It has five section properties, read by
 * position, and no parameter properties. CachedrptCheckList lets a report cache obtain new
 * instances through CreateReport while reading its fixed cache settings. Each property index must
 * track the section order in the layout.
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
/// Summary description for rptCheckList.
/// </summary>
public class rptCheckList : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public rptCheckList()
	{
	}
	/// <summary>
	/// A fixed resource name used by the base class to load the layout. Assignments are ignored.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "rptCheckList.rpt";
		}
		set
		{
			// do nothing
		}
	}

	#region Report Sections
	/// <summary>
	/// Lookup is by position: Section1 is Sections[0] and Section5 is Sections[4].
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

}

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class CachedrptCheckList : Component, ICachedReport
{
	public CachedrptCheckList()
	{
	}

	public virtual bool IsCacheable
	{
		get
		{
			// Constant true, so setting false leaves caching on.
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
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}

	public virtual ReportDocument CreateReport()
	{
		rptCheckList rpt = new rptCheckList();
		// Site is copied so the new report shares this component's container.
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual string GetCustomizedCacheKey(RequestContext request)
	{
		// Null means no per-request cache key.
		return null;
	}
}

}
