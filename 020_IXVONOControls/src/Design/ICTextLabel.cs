using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;
using HorizontalAlignment = IXVONO.Controls.Common.HorizontalAlignment;

namespace IXVONO.Controls.Design
{
	/// <summary>
	/// Kontrolka edytowania tekstu (połączenie EditBoxa i labela).
	/// </summary>
	[ToolboxBitmap(typeof(DevExpress.XtraEditors.TextEdit)), DefaultEvent("TextBoxChanged"), DefaultProperty("Text")]
	public class ICTextLabel : System.Windows.Forms.UserControl, IPanelMenuItem
	{
		#region Events
		/// <summary>
		/// Wystąpienie zdarzenia oznacza, że edytowany tekst został zmieniony.
		/// </summary>
		[Category("Action"), Description("Edytowany tekst uległ zmienie.")]
		public event EventHandler TextChanged;
		#endregion

		#region Components
		private System.ComponentModel.IContainer components;
		private ICTextEdit textEdit;
		private ICLabel label;
		#endregion

		#region Properties
		/// <summary>
		/// Tekst aktualnie edytowany.
		/// </summary>
		[Bindable(true), Browsable(true), Category("Extended appearance"), DefaultValue(""), Description("Tekst edytowany w kontrolce.")]
		public override string Text
		{
			get 
			{
				// A null editor text is reported as "", and the cached _text is refreshed on every
				// read.
				_text = textEdit.Text != null ? textEdit.Text : "";
				return _text;
			}
			set
			{
				// The editor holds the value; _text is only a copy.
				_text = value;
				textEdit.Text = _text;
			}
		}

		/// <summary>
		/// Tekst opisujący wprowadzane dane.
		/// </summary>
		[Bindable(true), Browsable(true), Category("Extended appearance"), DefaultValue(""), Description("Opis do tekstu edytowanego w kontrolce.")]
		public string Label
		{
			get { return label.Text; }
			set { label.Text = value; }
		}

		/// <summary>
		/// Informacja czy kontrolka jest read-only.
		/// </summary>
		[Browsable(true), Category("Extended appearance"), DefaultValue(false), Description("Przestawienie kontrolki w tryb read-only.")]
		public bool ReadOnly
		{
			get { return textEdit.Properties.ReadOnly; }
			set { textEdit.Properties.ReadOnly = value; }
		}

		/// <summary>
		/// Kolor edytora jeśli kontrolka dostanie focus.
		/// </summary>
		[Browsable(true), Category("Extended appearance"), Description("Kolor przyjmowany przez edytor jeśli kontrolka dostanie focus.")]
		public Color ActiveColor
		{
			get { return textEdit.ActiveColor; }
			set { textEdit.ActiveColor = value; }
		}

		/// <summary>
		/// Kolor kontrolki,
		/// </summary>
		[Browsable(true), Category("Extended appearance"), Description("Kolor tła (inaczej: kolor pod labelem).")]
		public override Color BackColor
		{
			// Behaviour stays as the base class; the override only carries the designer
			// attributes.
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

		/// <summary>
		/// Kolor tekstu.
		/// </summary>
		[Browsable(true), Category("Extended appearance"), Description("Kolor tekstu (inaczej: kolor labela).")]
		public override Color ForeColor
		{
			// Only the caption's colour changes; the editor's text colour is set through
			// EditForeColor.
			get { return label.ForeColor; }
			set { label.ForeColor = value; }
		}

		/// <summary>
		/// Kolor tła w edytorze tekstu.
		/// </summary>
		[Browsable(true), Category("Extended appearance"), Description("Kolor edytora (EditBox-a).")]
		public Color EditBackColor
		{
			get { return textEdit.BackColor; }
			set { textEdit.BackColor = value; }
		}

		/// <summary>
		/// Kolor tekstu w edytorze tekstu.
		/// </summary>
		[Browsable(true), Category("Extended appearance"), Description("Kolor edytora (EditBox-a).")]
		public Color EditForeColor
		{
			get { return textEdit.ForeColor; }
			set { textEdit.ForeColor = value; }
		}



		/// <summary>
		/// Wyrównanie poziome kontrolki na panelu.
		/// </summary>
		[Category("Extended behavior"), DefaultValue(HorizontalAlignment.Left), Description("Wyrównywanie kontrolki na panelu.")]
		public HorizontalAlignment PanelHorizontalAlignment
		{
			get { return _panelHorizontalAlignment; }
			set { _panelHorizontalAlignment = value; }
		}

		/// <summary>
		/// Wyrównanie pionowe kontrolki na panelu.
		/// </summary>
		[Category("Extended behavior"), DefaultValue(VerticalAlignment.Top), Description("Wyrównywanie kontrolki na panelu.")]
		public VerticalAlignment PanelVerticalAlignment
		{
			get { return _panelVerticalAlignment; }
			set { _panelVerticalAlignment = value; }
		}
		#endregion

		#region Properties - private
		private string _text = "";
		private HorizontalAlignment _panelHorizontalAlignment = HorizontalAlignment.Left;
		private VerticalAlignment _panelVerticalAlignment = VerticalAlignment.Top; 
		#endregion

		#region Class constructor
		/// <summary>
		/// Konstruktor kontrolki.
		/// </summary>
		public ICTextLabel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Przyjmuje wysokość kontrolki.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// The height is pinned to 35 because the label sits at y 0 with height 13 and the
			// editor at y 15 with height 20, so 15 + 20 = 35. Setting Size here raises another
			// resize, but that pass finds 35 and stops.
			if (this.Size.Height != 35)
				this.Size = new System.Drawing.Size(this.Size.Width, 35);
		}

		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer support code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label = new IXVONO.Controls.ICLabel();
			this.textEdit = new IXVONO.Controls.ICTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label.Appearance.Options.UseFont = true;
			this.label.Location = new System.Drawing.Point(0, 0);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(24, 13);
			this.label.TabIndex = 1;
			this.label.Text = "Opis";
			// 
			// textEdit
			// 
			this.textEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textEdit.ExternalEditor = null;
			this.textEdit.Location = new System.Drawing.Point(0, 15);
			this.textEdit.Margin = new System.Windows.Forms.Padding(1);
			this.textEdit.Name = "textEdit";
			this.textEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.textEdit.Properties.Appearance.Options.UseFont = true;
			this.textEdit.Size = new System.Drawing.Size(149, 20);
			this.textEdit.TabIndex = 0;
			this.textEdit.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// ICTextLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label);
			this.Controls.Add(this.textEdit);
			this.Name = "ICTextLabel";
			this.Size = new System.Drawing.Size(150, 35);
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event handlers
		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			_text = this.textEdit.Text;

			if (TextChanged != null)
				this.TextChanged(this, new System.EventArgs());
		}
		#endregion

		#region IPanelMenuItem Members
		/// <summary>
		/// Zwraca wartość jako int32.
		/// </summary>
		/// <returns>int32</returns>
		public int ToInt32()
		{
			int result;

			try
			{
				// Parsing follows the current culture, so group separators and signs are read by
				// its rules.
				result = Convert.ToInt32(textEdit.Text);
				return result;
			}
			catch
			{
				// Empty, non-numeric or out-of-range text all end here. Callers must treat
				// int.MinValue as "no value", so a typed -2147483648 cannot be told apart from bad
				// input.
				return int.MinValue;
			}		
		}
		/// <summary>
		/// Zwraca wartość jako decimal.
		/// </summary>
		/// <returns>decimal</returns>
		public decimal ToDecimal()
		{
			decimal result;

			try
			{
				// The decimal separator comes from the current culture, so under a comma culture
				// "1,5" gives 1.5 and "1.5" may fail or be read differently.
				result = Convert.ToDecimal(textEdit.Text);
				return result;
			}
			catch
			{
				// Decimal.MinValue marks failure, including empty text, the same way int.MinValue
				// does for ToInt32.
				return Decimal.MinValue;
			}		
		}

		/// <summary>
		/// Ustawia szerokość wybranych kontrolek
		/// </summary>
		/// <param name="itemSize">Rozmiar kontrolki</param>
		public virtual void SetSize(DefaultControlSize itemSize)
		{

		}
		#endregion
	}
}
