/*
 * Typed wrapper for the layout "rptFM.rpt", with nine section properties and no parameter
 * properties. CachedrptFM is the ICachedReport component through which a report cache creates new
 * rptFM instances and reads fixed cache settings: cacheable, no shared logon, default timeout.
 * Section names here do not follow layout order, so the index inside each getter, not the name,
 * decides which section is returned.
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
/// Summary description for rptFM.
/// </summary>
public class rptFM : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public rptFM()
	{
	}
	/// <summary>
	/// The base class loads the embedded layout by this fixed name. Values set here are discarded.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "rptFM.rpt";
		}
		set
		{
			// do nothing
		}
	}

	#region Report Sections
	/// <summary>
	/// Sections are read by index in layout order, while the property names use another numbering.
	/// For example, Section9 returns Sections[1] and Section8 returns Sections[2].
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
	public CrystalDecisions.CrystalReports.Engine.Section Section9
	{
		get
		{
			return this.ReportDefinition.Sections[1];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section8
	{
		get
		{
			return this.ReportDefinition.Sections[2];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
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
	public CrystalDecisions.CrystalReports.Engine.Section Section6
	{
		get
		{
			return this.ReportDefinition.Sections[5];
		}
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section7
	{
		get
		{
			return this.ReportDefinition.Sections[6];
		}
	}
	/// <summary>
	/// ReportFooterSection1 is index 7, one before the last. Section5 sits at index 8, so
	/// reordering the final two sections in the layout swaps what these properties return.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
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

}

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class CachedrptFM : Component, ICachedReport
{
	public CachedrptFM()
	{
	}

	public virtual bool IsCacheable
	{
		get
		{
			// Fixed true. A cache cannot turn caching off through the setter.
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
			// Fixed false, and assignments are dropped.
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
			// Shared default timeout, the same value every cached class in this document returns.
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}

	public virtual ReportDocument CreateReport()
	{
		rptFM rpt = new rptFM();
		// Each call creates a separate rptFM carrying this component's Site.
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual string GetCustomizedCacheKey(RequestContext request)
	{
		// No custom key is produced, so the request plays no part.
		return null;
	}
}

}
