/*
 * Hosts a grid of partner database connections under a toolbar with Add and Remove buttons, kept
 * in step with a connection manager that loads, adds and deletes the stored connections. The
 * constructor wires the grid events, binds the grid to a DataSet from the manager, and sets a
 * dropdown for the Type column. Adding opens a login dialog whose OK handler saves through the
 * manager and appends a row to the bound DataSet. Removing deletes the selected IDs through the
 * manager and then reloads the whole list.
 */
using System;
using Library;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace NortaLor
{
    /// <summary>
    /// Control for adding or removing partner database connections
    /// </summary>
    public class PartnerDatabases : System.Windows.Forms.UserControl
    {
        private DataSet _source;
        /// <summary>
        /// Source of all connection data: listing, adding, deleting, the new record ID and the Type
        /// choices.
        /// </summary>
        private Utilities.PartnerDatabaseMgr dbMgr = new Utilities.PartnerDatabaseMgr();
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnRemove;
        private Library.GridReport lvConns;
        private DevComponents.DotNetBar.LabelItem labelItem1;
		#region private variables

		#endregion
		#region constructor


		public PartnerDatabases()
		{
			InitializeComponent();
            // The handlers are attached before LoadList binds the data, so they are in place for
            // that first binding.
            lvConns.RowSelectionChanged += new EventHandler(lvConns_RowSelectionChanged);
            lvConns.InitializeLayout += new InitializeLayoutEventHandler(lvConns_InitializeLayout);
            lvConns.InitializeRow += new InitializeRowEventHandler(lvConns_InitializeRow);
            LoadList();
            // Set after LoadList, once the bound table with its Type column exists.
            lvConns.SetDropdown("Type", dbMgr.getConnectionTypes());
		}

       

        private void LoadList()
        {
            // The DataSet is kept in _source so the add handler can append rows to its first table
            // without reloading.
            _source = getPartnerDBs();
            lvConns.DataSource = _source;
           
            
       }

        private void lvConns_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Height = 36;
        }

        private void lvConns_RowSelectionChanged(object sender, EventArgs e)
        {
            lvConns.Refresh();
            // Remove is enabled only while at least one row is selected.
            btnRemove.Enabled = (lvConns.SelectedRows.Count > 0);
        }
        private void lvConns_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Columns are chosen by position; in the fallback schema from getPartnerDBs, index 1
            // is Type and index 2 is Connection String.
            e.Layout.Bands[0].Columns[1].Width = 100;
            e.Layout.Bands[0].Columns[2].Width = 450;
        }

        private DataSet getPartnerDBs()
        {
            DataSet ds = null;
            ds = dbMgr.getDatabaseConnections();
            // A null result or one with no tables is replaced by an empty table with the expected
            // columns, so the grid gets a schema and Tables[0] exists for later row appends.
            if (ds == null || ds.Tables.Count == 0)
            {
                ds = new DataSet();
                ds.Tables.Add();
                // The Connection String column is given no type, so DataColumn makes it a string
                // column.
                ds.Tables[0].Columns.AddRange(new DataColumn[] { new DataColumn("ID", typeof(int)), new DataColumn("Type", typeof(int)), new DataColumn("Connection String") });
            }
            return ds;
        }
        private void bar1_ItemClick(object sender, System.EventArgs e)
        {

        }

        private void ultraListView1_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DB_Login d = new DB_Login();
            d.VisibleCreateButton = false;
            d.VisibleOkButton = true;
            d.OkButtonClicked += new System.EventHandler(d_OkButtonClicked);
            // The popup's result is not used; saving happens only through the OK button handler.
            DialogResult result = SharedDialogs.displayPopupModal("Add database connection", d, null, new System.Drawing.Size(400, 250));
          
        }

        private void d_OkButtonClicked(object sender, EventArgs e)
        {
            DB_Login d = (DB_Login)sender;
            // The dialog closes only when the manager reports success; otherwise it stays open
            // with the entered values.
            if (dbMgr.AddConnection((int)d.ConnectionType, d.ConnectionString))
            {
                // The new row takes its ID from the manager after the insert, so it matches the
                // stored record without reloading the list.
                _source.Tables[0].Rows.Add(new object[] { dbMgr.getLastRecordID(), (int)d.ConnectionType, d.ConnectionString });
                d.FindForm().Close();
            }
        }

        private void PartnerDatabases_Load(object sender, EventArgs e)
        {
            lvConns.ClearSelections();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvConns.SelectedRows.Count > 0)
            {
                if (Utilities.ErrorLogger.ConfirmTrue(string.Format("About to delete {0} selected connection(s). Proceed?", lvConns.SelectedRows.Count)))
                {
                    // After a successful delete the list is rebuilt from the manager, which clears
                    // the selection, so Remove is disabled again.
                    if (dbMgr.DeleteConnections(SelectedIDs))
                    {
                        LoadList();
                        btnRemove.Enabled = false;
                    }
                }
                   
                
            }
        }

        private string[] SelectedIDs
        {
            get
            {
                // One entry per selected row, read from the ID column even though the designer
                // hides it in the grid.
                string[] Ids = new string[lvConns.SelectedRows.Count];
                for (int i = 0; i < Ids.Length; i++)
                {
                    Ids[i] = lvConns.SelectedRows[i].Cells["ID"].Value.ToString();
                }
                return Ids;
            }
        }
		

		#endregion
		#region private methods


		#endregion

		#region protected methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are disposed only when disposing is true, not on the finalizer
            // path.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion
        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemove = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lvConns = new Library.GridReport();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnRemove,
            this.labelItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(575, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.bar1.ItemClick += new System.EventHandler(this.bar1_ItemClick);
			// 
			// btnAdd
			// 
			this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnAdd.Image = global::NortaLor.Properties.Resources.data_add;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Text = "Add Connection";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            // 
            // btnRemove
            // 
			this.btnRemove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemove.Enabled = false;
            this.btnRemove.Image = global::NortaLor.Properties.Resources.data_delete;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove Connection";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.ForeColor = System.Drawing.Color.Maroon;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Stretch = true;
            this.labelItem1.Text = "List of partner databases (used by scheduled automations)";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lvConns
            // 
            this.lvConns.AllowSelection = true;
            this.lvConns.AllowSelectionDrag = false;
            this.lvConns.AllowSorting = false;
            this.lvConns.BackColor = System.Drawing.Color.Transparent;
            this.lvConns.CardCaptionFieldName = "";
            this.lvConns.CardView = false;
            this.lvConns.DataSource = null;
            this.lvConns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConns.DocumentTitle = "";
            this.lvConns.HiddenColumns = new string[] {
        "ID"};
            this.lvConns.Location = new System.Drawing.Point(0, 25);
            this.lvConns.MultiSelection = true;
            this.lvConns.Name = "lvConns";
            this.lvConns.SelectedIndex = -1;
            this.lvConns.Size = new System.Drawing.Size(575, 337);
            this.lvConns.SummaryColumns = null;
            this.lvConns.TabIndex = 1;
            this.lvConns.Tooltip = "";
            this.lvConns.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lvConns.Visible_ToolBar = false;
            // 
            // PartnerDatabases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lvConns);
            this.Controls.Add(this.bar1);
            this.Name = "PartnerDatabases";
            this.Size = new System.Drawing.Size(575, 362);
            this.Load += new System.EventHandler(this.PartnerDatabases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

       
    }
}
