/*
 * Edits the job cost code table in a grid and saves it as one transaction. The constructor defines
 * 21 column overrides: code, description, a category list, a nominal account list, a unit rate,
 * four check-box flags and twelve budget amounts. It then loads the records from JobCosting. The
 * first nine columns start visible. Two toolbar buttons hide or show the twelve budget columns.
 * SaveRecord asks the grid for insert commands, adds a fixed CompanyRecNo value, and runs them in
 * one transaction. After a successful transaction it updates the shared flags and shows a tip. The
 * RecordBrowser capability properties report only saving and refreshing as enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace NortaLor
{
    sealed class Job_CostCodes : System.Windows.Forms.UserControl, Library.RecordBrowser
    {
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        #region Fields
        private System.ComponentModel.IContainer components;
        private Library.GridEditor geCosts;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        /// <summary>
        /// Supplies the category list, the record set, the database used for the save transaction
        /// and the shared-flag update.
        /// </summary>
        private Utilities.JobCosting job = new Utilities.JobCosting();
        private string jCode = "";
        #endregion

        #region Constructor
        internal Job_CostCodes()
        {
            InitializeComponent();
            // The first argument of each override is its column index and matches its position in
            // the array. The category and nominal lists are fetched once here, so entries added
            // later only appear when the control is created again.
            Library.GridEditorColumn[] overrides    
                = new Library.GridEditorColumn[]{ 
                            new Library.GridEditorColumn(0, InputPrompt.EntryType.FreeText,             null,                   FocusFAPInterfaces.FieldType.String, 0d, 50d, "Code", true),
                            new Library.GridEditorColumn(1, InputPrompt.EntryType.FreeText,             null,                   FocusFAPInterfaces.FieldType.String, 0d, 100d, "Description", true),
                            new Library.GridEditorColumn(2, InputPrompt.EntryType.List,                 job.getCategories(),    FocusFAPInterfaces.FieldType.String, 0d, 0d, "Category", true),
                            new Library.GridEditorColumn(3, InputPrompt.EntryType.List,                 new Utilities.NominalLedger().getNominalAccounts(),    FocusFAPInterfaces.FieldType.String, 0d, 0d, "Nominal", false),
                            new Library.GridEditorColumn(4, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Unit_Rate", false),
                            new Library.GridEditorColumn(5, InputPrompt.EntryType.CheckBox,             null,                   FocusFAPInterfaces.FieldType.Boolean, 0d, 0d, "Inc_Calc", false),
                            new Library.GridEditorColumn(6, InputPrompt.EntryType.CheckBox,             null,                   FocusFAPInterfaces.FieldType.Boolean, 0d, 0d, "IsPrinting", false),
                            new Library.GridEditorColumn(7, InputPrompt.EntryType.CheckBox,             null,                   FocusFAPInterfaces.FieldType.Boolean, 0d, 0d, "IsExpense", false),
                            new Library.GridEditorColumn(8, InputPrompt.EntryType.CheckBox,             null,                   FocusFAPInterfaces.FieldType.Boolean, 0d, 0d, "ChgBasis", false),
                            new Library.GridEditorColumn(9, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_1", false),
                            new Library.GridEditorColumn(10, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_2", false),
                            new Library.GridEditorColumn(11, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_3", false),
                            new Library.GridEditorColumn(12, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_4", false),
                            new Library.GridEditorColumn(13, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_5", false),
                            new Library.GridEditorColumn(14, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_6", false),
                            new Library.GridEditorColumn(15, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_7", false),
                            new Library.GridEditorColumn(16, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_8", false),
                            new Library.GridEditorColumn(17, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_9", false),
                            new Library.GridEditorColumn(18, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_10", false),
                            new Library.GridEditorColumn(19, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_11", false),
                            new Library.GridEditorColumn(20, InputPrompt.EntryType.DollarValue,          null,                   FocusFAPInterfaces.FieldType.Numeric, 0d, 0d, "Budget_12", false)};

            // Set width of each column to 100
            for (int i = 0; i < overrides.Length; i++)
            {
                // Every column gets the same width of 100, whatever the designer or data would
                // give.
                overrides[i].Width = 100;
                // i < 9 shows columns 0 to 8 (Code through ChgBasis) and hides 9 to 20 (Budget_1
                // to Budget_12), matching the Hide Budgets button, which starts checked.
                overrides[i].Visible = (i < 9);
            }
            // Overrides are assigned before ReLoadRecord binds the data on the next line.
            geCosts.ColumnOverrides = overrides;
            ReLoadRecord();
        }
        #endregion

        #region Interface methods
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void SaveRecord()
        {
            // Collects every command for the save so they can run together in one transaction.
            List<Database.QueryHandler> DBCommands = new List<Database.QueryHandler>();
            //Insert 'Save' Commands into the list
            EventClasses.ColumnHeader[] fixedHeaders = new EventClasses.ColumnHeader[] {
                                                            new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.Numeric,Database.DatabaseHandlers.CompanyCode)};
            // The grid appends its insert commands to DBCommands, which is filled in place.
            geCosts.FillInsertHandlers(DBCommands, fixedHeaders);

            // If the transaction reports failure, the shared flags are left alone and no tip is
            // shown; the grid is not reloaded in either case.
            if (job.DATABASE.ExecuteTransaction(DBCommands))
            {
                // Runs only after the transaction succeeded; the tip below appears whatever this
                // returns.
                bool result = job.UpdateIsSharedFlags();
                Utilities.ErrorLogger.ShowTip("Data was successfully saved.", geCosts);
            }
        }

        public void ReLoadRecord()
        {
            // Fetches the full set of job cost records and rebinds the grid; the constructor uses
            // the same call for the first load.
            geCosts.DataSource = job.getJobCostRecords();
        }

        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// True, pairing with SaveRecord.
        /// </summary>
        public bool SavingEnabled
        {
            get { return true; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            // True, pairing with ReLoadRecord.
            get { return true; }
        }

        public string AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Both buttons share OptionGroup "b" and check on click, so only one stays checked. This
        /// one hides columns 9 to 20, the twelve budget columns.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            geCosts.setColumnsVisible(9,20,false);
        }

        /// <summary>
        /// Shows the same range, 9 to 20, that buttonItem1 hides.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            geCosts.setColumnsVisible(9, 20, true);
        }
        #endregion



        #region Dataview utilities
        public void Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ContainsDataList
        {
            // PrintingEnabled and PreviewEnabled both return this value, so all three follow this
            // one flag.
            get { return false; }
        }
        #endregion

        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public event EventHandler PropertyValueChanged;

        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.geCosts = new Library.GridEditor();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // geCosts
            // 
            this.geCosts.BackColor = System.Drawing.Color.Transparent;
            this.geCosts.CanAddNewRow = true;
            this.geCosts.CanDeleteRow = true;
            this.geCosts.ColumnHeaders = new EventClasses.ColumnHeader[0];
            this.geCosts.ColumnOverrides = new Library.GridEditorColumn[0];
            this.geCosts.DataSource = null;
            this.geCosts.DataTableName = "Job_Costs";
            this.geCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geCosts.FooterVisible = false;
            this.geCosts.HideHorizontalScroll = false;
            this.geCosts.HideVerticalScroll = false;
            this.geCosts.Location = new System.Drawing.Point(0, 25);
            this.geCosts.Name = "geCosts";
            this.geCosts.Size = new System.Drawing.Size(718, 482);
            this.geCosts.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(718, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoCheckOnClick = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Checked = true;
            this.buttonItem1.GlobalName = "b";
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.money_down;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.OptionGroup = "b";
            this.buttonItem1.Text = "Hide Budgets";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.AutoCheckOnClick = true;
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::NortaLor.Properties.Resources.money_up;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.OptionGroup = "b";
            this.buttonItem2.Text = "Show Budgets";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // Job_CostCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.geCosts);
            this.Controls.Add(this.bar1);
            this.Name = "Job_CostCodes";
            this.Size = new System.Drawing.Size(718, 507);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
