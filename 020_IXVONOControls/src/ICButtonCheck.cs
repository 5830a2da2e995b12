using System.Windows.Forms;
using System.ComponentModel;

namespace IXVONO.Controls
{
	/// <summary>
	/// DataTable Button.
	/// </summary>
	[DefaultProperty("Text")]
	[DefaultEvent("Click")]
	public class ICButtonCheck: DevExpress.XtraEditors.CheckButton
    {
		#region //Properties
        /// <summary>
        /// IXVONO Developer Team
        /// </summary>
        [Category("About..."), Description("Copyright."),
            Editor(typeof(IXVONO.Data.Design.About), typeof(System.Drawing.Design.UITypeEditor)), ReadOnly(true)]
        public string Copyright { get { return @"IXVONO Developer Team"; } }
        #endregion

        // ICButtonCheck component constructor
        public ICButtonCheck()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and the
            // base class is always called last.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
    }
}
