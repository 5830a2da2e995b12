namespace plugin_ksiegowosc.Controls
{
	partial class ctrlParametrFolder
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.boxFolder = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.boxFolder)).BeginInit();
			this.boxFolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// boxFolder
			// 
			this.boxFolder.Controls.Add(this.txtPath);
			this.boxFolder.Controls.Add(this.labelControl1);
			this.boxFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.boxFolder.Location = new System.Drawing.Point(0, 0);
			this.boxFolder.Name = "boxFolder";
			this.boxFolder.Size = new System.Drawing.Size(430, 64);
			this.boxFolder.TabIndex = 0;
			this.boxFolder.Text = "Folder";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(11, 33);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(34, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Folder:";
			// 
			// txtPath
			// 
			this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPath.EditValue = "";
			this.txtPath.Location = new System.Drawing.Point(60, 30);
			this.txtPath.Name = "txtPath";
			this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
			this.txtPath.Size = new System.Drawing.Size(351, 20);
			this.txtPath.TabIndex = 3;
			// 
			// ctrlParametrFolder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.boxFolder);
			this.Name = "ctrlParametrFolder";
			this.Size = new System.Drawing.Size(430, 64);
			((System.ComponentModel.ISupportInitialize)(this.boxFolder)).EndInit();
			this.boxFolder.ResumeLayout(false);
			this.boxFolder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit txtPath;
		public DevExpress.XtraEditors.GroupControl boxFolder;
	}
}
