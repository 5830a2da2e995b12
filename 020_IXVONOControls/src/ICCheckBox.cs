using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace IXVONO.Controls
{
    /// <summary>
    /// DataTable CheckBox.
    /// </summary>
    [DefaultProperty("Text")]
	public class ICCheckBox: DevExpress.XtraEditors.CheckEdit
    {
        #region //Properties

        #region User information

        /// <summary>
        /// IXVONO Developer Team
        /// </summary>
        [Category("About..."),
		Description("Copyright."),
		Editor(typeof(IXVONO.Data.Design.About),typeof(System.Drawing.Design.UITypeEditor)),
		ReadOnly(true)]
		public string Copyright {get{return @"IXVONO Developer Team";} }

        #endregion

        /// <summary>
        /// ICCheckBox property wrapper do Properties.ReadOnly.
        /// </summary>
		[Category("Behavior"),DefaultValue(false),Browsable(true),
		Description("Określa, czy wartość jest tylko do odczytu")]
		public bool ReadOnly
		{
			get 
			{
				return base.ReadOnly;
			}
			set
			{
				base.ReadOnly = value;
				// A read-only box gets no tab stop, so Tab skips it; clearing ReadOnly puts it
				// back in the tab order.
				TabStop = !value;
			}
		}

        /// <summary>
        /// ICCheckBox property wrapper do Properties.AllowGrayed.
        /// </summary>
		[Category("Behavior"),DefaultValue(false),Browsable(true),
		Description("Określa, czy dozwolony jest 3-ci stan kontrolki")]
		public bool AllowGrayed
		{
			get 
			{
				return Properties.AllowGrayed;
			}
			set
			{
				// When true, the box can take a third, indeterminate state besides checked and
				// unchecked.
				Properties.AllowGrayed = value;
			}
		}
		

		#endregion //Properties 

		/// <summary>
		/// DataTable CheckBox constructor
		/// </summary>
		public ICCheckBox()
		{

		}
	}
}
