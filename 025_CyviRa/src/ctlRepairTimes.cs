/*
 * A lazily loaded repair-time tree that lets the user pick one branch and copies it into a
 * caller-supplied table. ShowTree stores the query parameters and tables, resets the output schema
 * and loads the top-level nodes. Each expansion fetches only that node's children through
 * CompatibilityClass.RepairTimes. Operations and infos already present in times_in are marked "[-]
 * " and have their times zeroed or reduced. The OK button loads the whole focused subtree, writes
 * it to times_out in indented pre-order, and then raises ButtonClick. Typing in the search box
 * adds a fourth root node, and that node's children are queried with the search text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CyviRa.Properties;

namespace CyviRa
{
	public class ctlRepairTimes : DevExpress.XtraEditors.XtraUserControl
	{
		#region Inicjowanie

		int		type;
		string	lang;
		string	category;
		DataTable tows;
		DataTable genarts;
		/// <summary>
		/// Times already chosen earlier, read-only here. Rows are matched by "nodetype" ("OPE" or
		/// "INFO") and "id" to mark and discount nodes. It may be null, and then no marking or
		/// discounting happens.
		/// </summary>
		DataTable times_in;
		/// <summary>
		/// Caller-owned table that this control fills. ShowTree replaces its columns, and
		/// btnOK_Click clears its rows and refills them.
		/// </summary>
		DataTable times_out;

		/// <summary>
		/// Set to OK or Cancel just before ButtonClick is raised, so a handler of that event can
		/// read which button closed the control.
		/// </summary>
		public DialogResult DialogResult;

        private DevExpress.XtraTreeList.TreeList tl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOpetype;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel;
		internal DevExpress.XtraEditors.SimpleButton btnAnuluj;
		internal DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodetype;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;

		public ctlRepairTimes()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Must be called before the tree is used. It keeps every argument for later lazy loads,
		/// because PobierzGalaz passes lang, type, category, tows and genarts to every query.
		/// </summary>
		public void ShowTree(string lang, int type, string category, DataTable tows, DataTable genarts, DataTable times_in, DataTable times_out)
		{
			this.lang		= lang;
			this.type	    = type;
			this.category	= category;
			this.tows		= tows;
			this.genarts	= genarts;
			this.times_in   = times_in;
			this.times_out  = times_out;

			UtworzTabele();

			WyczyscDrzewo();
			WyswietlDrzewo();
		}

		private void UtworzTabele()
		{
			// Clearing first lets ShowTree be called again on the same table without adding the
			// columns twice.
			times_out.Columns.Clear();
			times_out.Columns.Add("id",		typeof(string));
			times_out.Columns.Add("name",	typeof(string));
			times_out.Columns.Add("time",	typeof(decimal));
			times_out.Columns.Add("opetype",typeof(string));
			times_out.Columns.Add("nodetype", typeof(string));
		}

		private void WyczyscDrzewo()
		{
			tl1.BeginUnboundLoad();
			tl1.Nodes.Clear();
			tl1.EndUnboundLoad();

			btnOK.Enabled	= false;

			// Lets the emptied tree and the disabled OK button repaint before the possibly slow
			// query below runs.
			Application.DoEvents();
		}

		private void WyswietlDrzewo()
		{
			this.Cursor = Cursors.WaitCursor;

			//Czesci maszyn, virt_gt, 1 = grupa glowna
			DataTable dt = CompatibilityClass.RepairTimes.GetRepairTimesTop(lang);

			//Poszczegolne galezie drzewa
			for(int g=0; g<dt.Rows.Count; g++)
			{
				// Top-level rows get null time and opetype. The order of values follows the column
				// order set in InitializeComponent: level, id, name, time, opetype, nodetype.
				DevExpress.XtraTreeList.Nodes.TreeListNode tmpNode=tl1.AppendNode(new object[] { dt.Rows[g]["level"], dt.Rows[g]["id"], dt.Rows[g]["name"], null, null, dt.Rows[g]["nodetype"] }, null);

				// A child whose six values are all null stands for "not yet loaded". It makes the
				// node show an expand button, and PobierzGalaz recognises it by its null id.
				if (Convert.ToBoolean(dt.Rows[g]["hassubnodes"]) || Convert.ToBoolean(dt.Rows[g]["hasinfos"]))
					tl1.AppendNode(new object[6], tmpNode);
			}
			tl1.EndUnboundLoad();

			// The first root node is expanded at once only when tows or genarts has rows.
			// Otherwise its placeholder is removed, so it shows no expand button.
			if(tl1.Nodes.Count > 0)
				// Jezeli ma element, ktory nalezy domyslnie rozwinac.
				if((tows != null && tows.Rows.Count > 0) ||
					(genarts != null && genarts.Rows.Count > 0))
				{
					//Rozgalezia, ktore bedzie domyslnie rozwinieta
					PobierzGalaz(tl1.Nodes[0]);
					if(tl1.Nodes[0].Nodes.Count > 0)
					{
						tl1.Nodes[0].Expanded = true;
					}
					else
					{
						tl1.Nodes[0].Nodes.Clear();
					}
				}
				else
				{
					tl1.Nodes[0].Nodes.Clear();
				}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Replaces the null placeholder under node with real children fetched at level+1. It
		/// returns early when the node has no children or they are already loaded, so repeated
		/// expands do not query again.
		/// </summary>
		private void PobierzGalaz(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			if(node.Nodes.Count == 0)
				// Jezeli node nie ma podnode.
				return;

			if(node.Nodes[0]["id"] != null)
				// Jezeli node ma dolaczony kompletny podnode,
				// w przeciwnym przypadku podnode jest wypelniony wartoscia null i nalezy odczytac
				return;

			this.Cursor = Cursors.WaitCursor;

			// Odczyt czasow z bazy
			// gdzie l1 = 2, to czesci funkcjonalne; l1 = 3, to czesci techniczne; l1 = 4, to czesci dzialek glownych;
			int l1 = Convert.ToInt32(node["level"]);
			// Identyfikator wskazanego typu czesci (wierzcholka galezi, ktora nalezy pobrac)
			string node_id = Convert.ToString(node["id"]);

			DataTable dt;
            // Branches under the root whose id is "SEARCH" are fetched with the overload that also
            // takes the search box text.
            if (((node.RootNode)["id"]).ToString() != "SEARCH")
                dt = CompatibilityClass.RepairTimes.GetRepairTimes(lang, type, category, tows, genarts, l1 + 1, node_id);
            else
                dt = CompatibilityClass.RepairTimes.GetRepairTimes(lang, type, category, tows, genarts, txtSearch.Text, l1 + 1, node_id);

			tl1.BeginUnboundLoad();
			//Rozgaleziane nody (czesci) danego typu.
			node.Nodes.Clear();

			for(int i=0; i<dt.Rows.Count; i++)
			{
				// "OPE_P" and "OPE_F" rows always get the "[?] " prefix. If times_in already holds
				// an "OPE" with the same id, the result is "[-] [?] name" and time 0.
				if(Convert.ToString(dt.Rows[i]["nodetype"]) == "OPE_P" || Convert.ToString(dt.Rows[i]["nodetype"]) == "OPE_F")
				{
					dt.Rows[i]["name"] = "[?] " + Convert.ToString(dt.Rows[i]["name"]);
					if(times_in != null)
						for(int j=0; j<times_in.Rows.Count; j++)
							if(Convert.ToString(times_in.Rows[j]["nodetype"]) == "OPE" &&
								Convert.ToString(times_in.Rows[j]["id"]) == Convert.ToString(dt.Rows[i]["id"]))
							{
								dt.Rows[i]["name"] = "[-] " + Convert.ToString(dt.Rows[i]["name"]);
								dt.Rows[i]["time"] = 0;
								break;
							}
				}

				if(Convert.ToString(dt.Rows[i]["nodetype"]) == "OPE" && times_in != null)
				{					
					//Sprawdzanie, czy time OPE nie zostalo wykorzystane w uprzednio zaladowany czasach
					//jesli tak, to operacja jest wyszarzona, rozpakowywana na skladniki i skladniki odejmuje sie od czasu wyszarzonej operacji
					//lub gdy w infos jest informacja wyszarzona to odejmuje sie wartosc informacji wyszarzonej, a w przypadku, gdy
					//informacja jest wyszarzona i ma czas zero, to od czasu wyszarzonej informacji odejmowana jest wartosc informacji odczytana
					//z bazy danych

					for(int j=0; j<times_in.Rows.Count; j++)
						if(Convert.ToString(times_in.Rows[j]["nodetype"]) == "OPE" &&
							Convert.ToString(times_in.Rows[j]["id"]) == Convert.ToString(dt.Rows[i]["id"]))
						{
							dt.Rows[i]["name"] = "[-] " + Convert.ToString(dt.Rows[i]["name"]);
							dt.Rows[i]["time"] = 0;
							break;
						}

					// An operation still unused is reduced by each of its infos found in times_in.
					// An info with its own time subtracts that time; an info with time 0 subtracts
					// the sum of its times_in rows. Example: an OPE of 2.0 with info A (0.5,
					// present once) and info B (0, present twice with 0.3 and 0.2) gives 2.0 − 0.5
					// − 0.5 = 1.0.
					if(Convert.ToDecimal(dt.Rows[i]["time"]) > 0)
					{
						decimal  toCompensate = 0;
						DataTable _infos = CompatibilityClass.RepairTimes.GetInfosFromXml(dt.Rows[i]["infos"]);
						for(int n=0; n<_infos.Rows.Count; n++)
						{
							int count = 0;
							decimal time = 0;
							for(int j=0; j<times_in.Rows.Count; j++)
							{
								if(Convert.ToString(times_in.Rows[j]["nodetype"]) == "INFO" &&
									Convert.ToString(times_in.Rows[j]["id"]) == Convert.ToString(_infos.Rows[n]["id"]))
								{
									count++;
									time = time + Convert.ToDecimal(times_in.Rows[j]["time"]);
								}
							}
							if(count>0)
							{
								if(Convert.ToDecimal(_infos.Rows[n]["time"]) > 0)
									toCompensate = toCompensate - Convert.ToDecimal(_infos.Rows[n]["time"]);
								else
									toCompensate = toCompensate - time;								
							}
						}						
						if(toCompensate != 0)
							dt.Rows[i]["time"] = Convert.ToDecimal(dt.Rows[i]["time"]) + toCompensate;
					}
				}
				if(Convert.ToString(dt.Rows[i]["nodetype"]) == "INFO" && times_in != null)
				{
					int count = 0;
					decimal time = 0;

					for(int j=0; j<times_in.Rows.Count; j++)
						if(Convert.ToString(times_in.Rows[j]["nodetype"]) == "INFO" &&
							Convert.ToString(times_in.Rows[j]["id"]) == Convert.ToString(dt.Rows[i]["id"]))
						{
							count++;
							time = time + Convert.ToDecimal(times_in.Rows[j]["time"]);
						}
					// A used info shows 0 when it has its own time. Otherwise it shows the negated
					// sum from times_in, for example 0.3 + 0.2 gives −0.5.
					if(count>0)
					{
						dt.Rows[i]["name"] = "[-] " + Convert.ToString(dt.Rows[i]["name"]);
						if(Convert.ToDecimal(dt.Rows[i]["time"]) > 0)
							dt.Rows[i]["time"] = 0;
						else
							dt.Rows[i]["time"] = -time;						
					}
				}

				DevExpress.XtraTreeList.Nodes.TreeListNode tmpNode=tl1.AppendNode(new object[] {l1 + 1, dt.Rows[i]["id"], dt.Rows[i]["name"], dt.Rows[i]["time"], dt.Rows[i]["opetype"], dt.Rows[i]["nodetype"]}, node);
				if (Convert.ToBoolean(dt.Rows[i]["hassubnodes"]) || Convert.ToBoolean(dt.Rows[i]["hasinfos"]))
					tl1.AppendNode(new object[6], tmpNode);
			}
			tl1.EndUnboundLoad();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Recursive depth-first load of every level under node, so that ZapiszGalezie sees the
		/// whole subtree and no placeholders. Each level costs one query.
		/// </summary>
		private void PobierzGalezie(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			// Pobranie galezi node wraz ze wszystkimi jego poddrzewami
			PobierzGalaz(node);
			for (int i=0;i<node.Nodes.Count;i++)
			{
				PobierzGalezie(node.Nodes[i]);
			}
		}	

		#endregion

		#region Funkcje standardowe

        private void tl1_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            PobierzGalaz(e.Node);
        }

        private void tl1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (Convert.ToString(e.Node["nodetype"]) == "OPE")
            {
                e.Appearance.ForeColor = Color.Blue;
            }
            else if(Convert.ToString(e.Node["nodetype"]) == "INFO")
            {
                e.Appearance.ForeColor = Color.Green;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }

            // Only operations show a time, and other rows show an empty cell. For an unmarked
            // "INFO" row the time column holds 0 or a negative value that only serves the discount
            // logic.
            if (e.Column.FieldName == "time" && Convert.ToString(e.Node["nodetype"]) != "OPE")
            {
                e.CellText = "";
            }
        }

        private void tl1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
            {
                btnOK.Enabled = false;
                return;
            }
            // Only operations not already marked "[-] " may be confirmed. Other node types can
            // still reach btnOK_Click through a focused subtree that contains operations.
            btnOK.Enabled = 
				Convert.ToString(e.Node["nodetype"]) == "OPE" &&
                !Convert.ToString(e.Node["name"]).StartsWith("[-] ");
        }

		private void ZapiszGalaz(DevExpress.XtraTreeList.Nodes.TreeListNode node, string wciecie)
		{
			DataRow dr			= times_out.NewRow();
			dr["id"]			= node["id"];
			dr["name"]			= wciecie + Convert.ToString(node["name"]);
			dr["time"]			= node["time"];
			dr["opetype"]		= node["opetype"];
			dr["nodetype"]		= node["nodetype"];
			times_out.Rows.Add(dr);
		}

		/// <summary>
		/// Writes node and then its children in pre-order. Each level adds four spaces to the name,
		/// so the flat table keeps the hierarchy visible.
		/// </summary>
		private void ZapiszGalezie(DevExpress.XtraTreeList.Nodes.TreeListNode node, string wciecie)
		{
			//Zaladowanie roota galezi do dataTable'a
			ZapiszGalaz(node, wciecie);
			//Zwiekszanie poziomu zagniezdzanie i przejscie do zapisywania galezi
			wciecie = wciecie + "    ";

			for(int i=0; i<node.Nodes.Count; i++)
			{
				ZapiszGalezie(node.Nodes[i], wciecie);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{

			//Podczas zwalniania node'ow nalezy sprawdzic, czy wszytkie node'y sa wczytane.
			//W przypadku, gdy oddzielny node nie jest wczytany, nalezy go wczytac rekursywnie.
			PobierzGalezie(tl1.FocusedNode);

            times_out.Rows.Clear();
			ZapiszGalezie(tl1.FocusedNode, "");

			if (times_in != null)
			{
				// Rejects the selection if any operation in it already exists in times_in. It
				// returns without setting DialogResult or raising ButtonClick, and the rows
				// written above stay in times_out.
				for (int i=0;i<times_out.Rows.Count;i++)
					if(Convert.ToString(times_out.Rows[i]["nodetype"]) == "OPE")
						for (int j=0;j<times_in.Rows.Count;j++)
							if(Convert.ToString(times_in.Rows[j]["nodetype"]) == "OPE" &&
								Convert.ToString(times_in.Rows[j]["id"]) == Convert.ToString(times_out.Rows[i]["id"]))
							{
								MessageBox.Show("Operacja \"" + Convert.ToString(times_out.Rows[i]["name"]).Trim() + "\" już została dodana. Ponowne dodanie nie jest możliwe.");
								return;
							}
			}			

			//Przejscie do przetwarzania zaznczonego czasu
			DialogResult = DialogResult.OK;

			if (ButtonClick != null)
				ButtonClick(sender, e);
		}

		private void btnAnuluj_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			if (ButtonClick != null)
				ButtonClick(sender, e);
		}

		/// <summary>
		/// Raised by both buttons; DialogResult tells the handler which one was pressed.
		/// </summary>
		public event EventHandler ButtonClick;

		#endregion

        #region  Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tl1 = new DevExpress.XtraTreeList.TreeList();
            this.colLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpetype = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodetype = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tl1
            // 
            this.tl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.tl1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colLevel,
            this.colId,
            this.colName,
            this.colTime,
            this.colOpetype,
            this.colNodetype});
            this.tl1.Location = new System.Drawing.Point(0, 0);
            this.tl1.Name = "tl1";
            this.tl1.OptionsBehavior.Editable = false;
            this.tl1.OptionsView.ShowHorzLines = false;
            this.tl1.OptionsView.ShowIndicator = false;
            this.tl1.OptionsView.ShowVertLines = false;
            this.tl1.Size = new System.Drawing.Size(640, 370);
            this.tl1.TabIndex = 27;
            this.tl1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tl1_CustomDrawNodeCell);
            this.tl1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl1_FocusedNodeChanged);
            this.tl1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.tl1_BeforeExpand);
            // 
            // colLevel
            // 
            this.colLevel.Caption = "Poziom";
            this.colLevel.FieldName = "level";
            this.colLevel.Name = "colLevel";
            this.colLevel.OptionsColumn.AllowEdit = false;
            this.colLevel.Width = 100;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 600;
            // 
            // colTime
            // 
            this.colTime.AppearanceCell.Options.UseTextOptions = true;
            this.colTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTime.Caption = "Czas";
            this.colTime.FieldName = "time";
            this.colTime.Format.FormatString = "0.00";
            this.colTime.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTime.Name = "colTime";
            this.colTime.OptionsColumn.AllowEdit = false;
            this.colTime.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 1;
            this.colTime.Width = 100;
            // 
            // colOpetype
            // 
            this.colOpetype.Caption = "Typ";
            this.colOpetype.FieldName = "opetype";
            this.colOpetype.Name = "colOpetype";
            this.colOpetype.Width = 100;
            // 
            // colNodetype
            // 
            this.colNodetype.Caption = "treeListColumn1";
            this.colNodetype.FieldName = "nodetype";
            this.colNodetype.Name = "colNodetype";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Image = global::CyviRa.Properties.Resources.anuluj_16;
            this.btnAnuluj.ImageIndex = 15;
            this.btnAnuluj.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAnuluj.Location = new System.Drawing.Point(560, 376);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(80, 24);
            this.btnAnuluj.TabIndex = 26;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::CyviRa.Properties.Resources.ok_16;
            this.btnOK.ImageIndex = 14;
            this.btnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(474, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSearch.Location = new System.Drawing.Point(39, 375);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.TabIndex = 28;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSearch.Location = new System.Drawing.Point(0, 378);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(35, 13);
            this.lblSearch.TabIndex = 29;
            this.lblSearch.Text = "Szukaj:";
            // 
            // ctlRepairTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.tl1);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOK);
            this.Name = "ctlRepairTimes";
            this.Size = new System.Drawing.Size(640, 400);
            ((System.ComponentModel.ISupportInitialize)(this.tl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text == "")
            {
                // The search root is always looked up at index 3, so this code expects exactly
                // three ordinary root nodes before it. An empty search box removes that node.
                if (tl1.Nodes.Count > 3)
                {
                    tl1.BeginUnboundLoad();
                    tl1.Nodes[3].Nodes.Clear();
                    tl1.DeleteNode(tl1.Nodes[3]);
                    tl1.EndUnboundLoad();
                }
            }
            else
            {
                if (tl1.Nodes.Count > 3)
                {
                    tl1.SetFocusedNode(tl1.Nodes[3]);
                    tl1.Nodes[3].Expanded=false;
                    tl1.BeginUnboundLoad();
                    // Already loaded results are dropped and a placeholder is put back, so the
                    // next expand queries again with the new text.
                    if (tl1.Nodes[3].Nodes.Count > 0 && tl1.Nodes[3].Nodes[0]["id"] != null)
                        tl1.Nodes[3].Nodes.Clear();
                    if (tl1.Nodes[3].Nodes.Count == 0)
                        tl1.AppendNode(new object[6], tl1.Nodes[3]);
                    tl1.EndUnboundLoad();

                }
                else
                {
                    tl1.BeginUnboundLoad();
                    // The "SEARCH" id is what PobierzGalaz checks to use the search query. The
                    // all-null child makes the new node expandable.
                    tl1.AppendNode(new object[] { 20, "SEARCH", "", null, null, "TREE" }, null);
                    tl1.AppendNode(new object[6], tl1.Nodes[3]);
                    tl1.SetFocusedNode(tl1.Nodes[3]);
                    tl1.EndUnboundLoad();
                }
                tl1.Nodes[3]["name"] = "Wynik wyszukiwania \"" + txtSearch.Text + "\"";
            }
            
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
            // Enter expands the search node. That raises BeforeExpand, which runs the search query
            // through PobierzGalaz.
            if (e.KeyCode==Keys.Return && tl1.Nodes.Count > 3)
            {
                tl1.SetFocusedNode(tl1.Nodes[3]);
                tl1.Nodes[3].Expanded = true;
                tl1.Focus();
            }
        }

	}

	/// <summary>
	/// Klasa: AllaFen
	/// Do tworzenia zapytania do serwisu.
	/// </summary>
	internal class AllaFen
	{
		public
			Operation			operation;
		public
			uint				id;
		public
			string				lang;
		public
			string				kh_kod;
		public
			string				kh_kod_2;
		/// <summary>
		/// Builds an XML request containing only the operation and id elements. The values are
		/// appended as text, so the result is well-formed only if their ToString output contains no
		/// XML special characters.
		/// </summary>
		public string GetRequest()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<DocumentElement>");
			sb.Append("<operation>"				+ operation.ToString() + "</operation>");
			sb.Append("<id>"					+ id.ToString() + "</id>");
			sb.Append("</DocumentElement>");
			return sb.ToString();
		}
	}
}
