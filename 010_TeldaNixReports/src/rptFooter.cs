/*
 * Typed wrapper for the layout "rptFooter.rpt", with six section properties read by position and
 * no parameters. CachedrptFooter gives a report cache new rptFooter instances through CreateReport
 * and reports fixed cache settings. Property indexes must follow the section order stored in the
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
/// Summary description for rptFooter.
/// </summary>
public class rptFooter : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public rptFooter()
	{
	}
	/// <summary>
	/// Fixed layout name for the base class. Assignments have no effect.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "rptFooter.rpt";
		}
		set
		{
			// do nothing
		}
	}

	#region Report Sections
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
	/// <summary>
	/// Section6 sits at index 3, between Section3 and Section4, so property names do not follow
	/// layout position. Pick a section by the index in its getter.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section6
	{
		get
		{
			return this.ReportDefinition.Sections[3];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
			return this.ReportDefinition.Sections[4];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
			return this.ReportDefinition.Sections[5];
		}
	}
	#endregion

}

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class CachedrptFooter : Component, ICachedReport
{
	public CachedrptFooter()
	{
	}

	public virtual bool IsCacheable
	{
		get
		{
			// Constant true, ignoring any value set.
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
			// Constant false, ignoring any value set.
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
			// Returns the shared default timeout rather than a value specific to this report.
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}

	public virtual ReportDocument CreateReport()
	{
		rptFooter rpt = new rptFooter();
		// Each call returns a new report with this component's Site.
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual string GetCustomizedCacheKey(RequestContext request)
	{
		// Null: no request-specific cache key.
		return null;
	}
}

}
