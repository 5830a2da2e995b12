/*
 * Wraps the DevExpress date edit with designer-visible properties that forward to its Properties
 * object, and starts with typing disabled so dates come from the drop-down calendar. ActiveColor
 * and ReadOnly share _backColor: ReadOnly true saves the focused back color and clears it,
 * ReadOnly false restores it, and ActiveColor keeps the field in step with each color it sets.
 * MinDate and MaxDate pass straight through to Properties.MinValue and Properties.MaxValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace IXVONO.Controls
{
    /// <summary>
    /// DataTable DateEdit.
    /// </summary>
    [DefaultProperty("DateTime")]
	public class ICDateEdit: DevExpress.XtraEditors.DateEdit
    {

		#region //Properties
		#region //Properties - user information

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
        /// ICDateEdit property wrapper do Properties.AppearanceFocused.BackColor.
        /// </summary>
		[Category("Appearance"),Browsable(true),
		Description("Kolor przyjmowany przez kontrolkę jeśli dostanie <i>focus</i>.")]       
        public System.Drawing.Color ActiveColor
        {
            get { return Properties.AppearanceFocused.BackColor; }
            set
            {
                // Stored so that turning ReadOnly off brings this color back.
                _backColor = value;
                Properties.AppearanceFocused.BackColor = value;
            }
        }

        /// <summary>
        /// ICDateEdit property wrapper do Properties.ReadOnly.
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
				// Read-only drops the tab stop and disables every editor button, including the one
				// that opens the calendar.
				TabStop = !value;
                for (int i = 0; i < Properties.Buttons.Count; i++)
                    Properties.Buttons[i].Enabled = !value;
                if (value == true)
                {
                    // Saved before being cleared to Color.Empty. For example, ActiveColor Yellow,
                    // then ReadOnly true, then ReadOnly false ends with Yellow again.
                    _backColor = Properties.AppearanceFocused.BackColor;
                    Properties.AppearanceFocused.BackColor = Color.Empty;
                }
                else
                    Properties.AppearanceFocused.BackColor = _backColor;
			}
		}

        /// <summary>
        /// ICDateEdit property wrapper do Properties.AllowTextEditor.
        /// </summary>
		[Category("Behavior"),DefaultValue(false),Browsable(true),
		Description("Określa, czy możliwa jest ręczna edycja wartości")]
		public bool AllowTextEditor
		{
			get 
			{
				// Only Standard reads as true; DisableTextEditor, which the constructor sets,
				// reads as false.
				return (Properties as RepositoryItemButtonEdit).TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			}
			set
			{
                if (value == false)
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                else
                    (Properties as RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			}
		}

        /// <summary>
        /// ICDateEdit property wrapper do Properties.MinValue.
        /// </summary>
        [Category("Behavior"), DefaultValue(null), Browsable(true),
        Description("Minimalna dopuszczalna data")]
        public DateTime MinDate
        {
            get
            {
                return Properties.MinValue;
            }
            set
            {
                // Passed through unchanged; no comparison with MaxDate is made here.
                Properties.MinValue = value;
            }
        }
        /// <summary>
        /// ICDateEdit property wrapper do Properties.MaxValue.
        /// </summary>
        [Category("Behavior"), DefaultValue(null), Browsable(true),
        Description("Maksymalna dopuszczalna data")]
        public DateTime MaxDate
        {
            get
            {
                return Properties.MaxValue;
            }
            set
            {
                Properties.MaxValue = value;
            }
        }

		#endregion //Properties 


		#region //Fields
        private System.Drawing.Color _backColor;
		#endregion //Fields

		/// <summary>
		/// DataTable DateEdit constructor
		/// </summary>
		public ICDateEdit()
		{
			// Typing is disabled, so dates are picked from the drop-down.
			AllowTextEditor = false;
		}

    }
}
