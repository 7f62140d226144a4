/*
 * Lets the user edit one of four flat lists of digital-asset values in a single grid. The active
 * list is chosen through Singles_Type, which drives a hidden combo whose item keys are the enum's
 * integer values. Changing that combo rebuilds the grid: keyword and rating modes bind it to data
 * loaded through the DAM_Controller, while the two select modes turn its single column into a
 * dropdown of existing keywords or category titles. OK either saves keyword or rating rows in one
 * transaction or raises OkButtonClicked so the host can read Values, then gives the hosting form
 * an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EventClasses;
using Library;

using Infragistics.Win;

using Commons;
using NortaLor.Properties;
using Utilities;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
    public class DigitalAssetSingles : UserControl
    {

        public event System.EventHandler OkButtonClicked;

        private System.ComponentModel.IContainer components;
        private Library.EntryPack cboType;
        private TreeRecorder mrList;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        /// <summary>
        /// One controller serves every lookup, the category-area list and the save transaction.
        /// </summary>
        DAM_Controller dam = new DAM_Controller();

        public DigitalAssetSingles()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            cboType.ValueChanged += (cboType_ValueChanged);

        }

        /// <summary>
        /// Reconfigures mrList for the current mode. Select modes set DataTable to an empty string,
        /// so the grid is not bound to a table and only collects picked values for Values.
        /// Exceptions go to HandleError instead of escaping the event.
        /// </summary>
        void cboType_ValueChanged(object sender, EventArgs e)
        {

            try
            {

                switch (Singles_Type)
                {
                    case ASSET_SINGLES.KEYWORDS:
                        mrList.DataTable = "DAM_Keywords";
                        mrList.DataSource = dam.getKeywords();
                        mrList.SetColumnTitle(0, "Description [Keyword]");
                        break;
                    case ASSET_SINGLES.RATINGS:
                        mrList.DataTable = "DAM_Ratings";
                        mrList.DataSource = dam.getRatings();
                        mrList.SetColumnTitle(0, "Description [Rating]");
                        break;
                    case ASSET_SINGLES.SELECT_KEYWORDS:
                        mrList.ColumnHeaders = new EventClasses.ColumnHeader[] {
                        new EventClasses.ColumnHeader("Keywords", EditControl.Combo_System, 200, "", FieldType.Text, "", Infragistics.Win.DropDownStyle.Default, dam.getKeywords())
                    };
                        mrList.DataTable = "";
                        break;
                    case ASSET_SINGLES.SELECT_CATEGORIES:
                        mrList.ColumnHeaders = new EventClasses.ColumnHeader[] {
                        new EventClasses.ColumnHeader("Categories", EditControl.Combo_System, 250,"",FieldType.Text, "",Infragistics.Win.DropDownStyle.DropDown,dam.getCategoryFolderTitles())
                    };
                        mrList.DataTable = "";
                        break;

                }


            }
            catch (Exception ex)
            {

                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Runs once at load, so Singles_Type must already be SELECT_CATEGORIES for the area menu
        /// to be filled; switching later shows btnEdit with no areas under it. Each row of the
        /// first table becomes a sub-item whose Name is later read back as the AreaID. A null set,
        /// no tables or no rows leave the menu empty.
        /// </summary>
        private void DigitalAssetSingles_Load(object sender, EventArgs e)
        {

            if (cboType.IntegerValue == (int)ASSET_SINGLES.SELECT_CATEGORIES)
            {

                var ds = dam.getAreas();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                            {
                                var bt = new DevComponents.DotNetBar.ButtonItem(dr[1].ToString(), dr[0].ToString());
                                bt.Image = NortaLor.Properties.Resources.Dam_16;
                                bt.Click += this.btnEditAreas_Click;
                                var n = btnEdit.SubItems.Add(bt);
                            }

                        }
                    }
                }

            }

        }

        /// <summary>
        /// Reloads column 0's dropdown after the modal editor closes, whatever its outcome, so
        /// newly edited categories can be picked at once.
        /// </summary>
        void btnEditAreas_Click(object sender, EventArgs e)
        {

            var dct = new DAM_CategoryTree();



            dct.AreaID = ((DevComponents.DotNetBar.ButtonItem)sender).Name;
            var dr = SharedDialogs.displayPopupModal("Edit categories...", dct, null, new System.Drawing.Size(600, 400), false, true, true);
            this.Cursor = Cursors.WaitCursor;
            this.mrList.setDropdownValues(0, dam.getCategoryFolderTitles());
            this.Cursor = Cursors.Default;


        }

        /// <summary>
        /// The setter shows Edit Categories only for category selection, then stores the enum's
        /// integer as the combo's string key, the same key the getter reads back through
        /// IntegerValue.
        /// </summary>
        public ASSET_SINGLES Singles_Type
        {

            get { return (ASSET_SINGLES)cboType.IntegerValue; }
            set
            {

                btnEdit.Visible = value == ASSET_SINGLES.SELECT_CATEGORIES;
                cboType.Value = Convert.ToString((int)value);
            }
        }

        /// <summary>
        /// Hides the whole bottom panel, so the Edit Categories button goes with OK.
        /// </summary>
        public bool Visible_OK
        {

            get { return panel1.Visible; }
            set { panel1.Visible = value; }
        }

        /// <summary>
        /// The hidden CompanyRecNo column carries the current company code, so each inserted row is
        /// stamped with that company.
        /// </summary>
        internal void FillInsertHandlers(List<Database.QueryHandler> qhs)
        {
            mrList.HiddenHeaders = new EventClasses.ColumnHeader[] {new EventClasses.ColumnHeader("CompanyRecNo", FieldType.Number, Database.DatabaseHandlers.CompanyCode)};
            mrList.FillInsertHandlers(qhs, true);
        }

        /// <summary>
        /// Runs the change handler even when the mode is unchanged, reloading the grid.
        /// </summary>
        internal void Reset()
        {
            cboType.RaiseValueChanged();
        }

        /// <summary>
        /// A failed keyword or rating transaction leaves no OK result, so the dialog stays open. In
        /// select modes, OkButtonClicked subscribers run before the OK result is set, while the
        /// grid still holds the selections.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            if (Singles_Type == ASSET_SINGLES.KEYWORDS || Singles_Type == ASSET_SINGLES.RATINGS)
            {
                var qhs = new List<QueryHandler>();
                FillInsertHandlers(qhs);
                var withBlock = (System.Windows.Forms.Form)this.FindForm();
                if (dam.DATABASE.ExecuteTransaction(qhs))
                {
                    withBlock.DialogResult = DialogResult.OK;

                }
            }
            else
            {
                RaiseOkButtonClicked();
                var withBlock1 = (System.Windows.Forms.Form)this.FindForm();
                withBlock1.DialogResult = DialogResult.OK;

            }
        }

        /// <summary>
        /// Copying the delegate first stops a handler removed between the check and the call from
        /// causing a null invocation.
        /// </summary>
        private void RaiseOkButtonClicked()
        {
            var evt = OkButtonClicked;
            if (evt != null)
                evt(this, EventArgs.Empty);
        }

        /// <summary>
        /// Commas inside a cell are removed and blank cells skipped, so rows " red ", "" and "a,b"
        /// give "red,ab". The setter adds one row per non-empty piece without trimming; null leaves
        /// the grid empty.
        /// </summary>
        internal string Values
        {
            get
            {
                string r = "";
                for (int row = 0; row < this.mrList.RowCount; row++)
                {
                    string v = mrList.getRowValue(row, 0).ToString();
                    if (v.Replace(",", "").Trim() != "")
                    {
                        if (r != "")
                            r += ",";
                        r += v.Replace(",", "").Trim();
                    }



                }
                return r;

            }

            set
            {

                mrList.ClearRows();
                if (value != null)
                {
                    foreach (string s in value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        mrList.AddRow(new string[] { s });
                }
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        private void btnEdit_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Disposes designer-created components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAssetSingles));
            this.cboType = new Library.EntryPack();
            this.mrList = new Library.TreeRecorder();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboType
            // 
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.EditorLeftMargin = 91;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.None;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.ISBN_13;
            this.cboType.Items = new EventClasses.Tupple[] {
        new EventClasses.Tupple { Image = null, Key = "0", Tag = null, Text = "Asset Keywords" },
        new EventClasses.Tupple { Image = null, Key = "1", Tag = null, Text = "Asset Ratings" },
        new EventClasses.Tupple { Image = null, Key = "2", Tag = null, Text = "Select Keywords" },
        new EventClasses.Tupple { Image = null, Key = "3", Tag = null, Text = "Select Categories" }
    };
            this.cboType.Key = null;
            this.cboType.LabelText = "";
            this.cboType.LabelVisible = false;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(0, 0);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Vertical;
            this.cboType.ReadOnly = true;
            this.cboType.SelectedIndex = 0;
            this.cboType.Size = new System.Drawing.Size(294, 21);
            this.cboType.TabIndex = 0;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "0";
            this.cboType.Visible = false;
            // 
            // mrList
            // 
            this.mrList.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrList.BackColor = System.Drawing.Color.Transparent;
            this.mrList.BorderVisible = true;
            this.mrList.CancelButtonVisible = false;
            this.mrList.CanHandleQuery = true;
            this.mrList.ColumnHeaders = new EventClasses.ColumnHeader[] {
        new EventClasses.ColumnHeader
        {
            AutoSearchFields = null,
            Compulsory = false,
            DataFieldName = "Item_Name",
            DataFieldType = FocusFAPInterfaces.FieldType.Text,
            DateDefault = "01/01/1900 00:00:00",
            DecimalPlaces = 2,
            DropdownStyle = Infragistics.Win.DropDownStyle.Default,
            DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues"))),
            Editor = EventClasses.EditControl.Normal_System,
            Enabled = true,
            File_Filter = "*",
            FileSelectionType = FocusFAPInterfaces.FileSelectorType.File,
            FinderType = EventClasses.FinderPadType.None,
            HasDecimalPlaces = false,
            Lookup_CanCreate = false,
            Lookup_CodeFieldName = "",
            Lookup_DescriptionFieldName = "",
            Lookup_Filter = "",
            Lookup_OtherFieldNames = null,
            Lookup_TableName = "",
            MaximumLength = 50,
            NumericDefault = 0D,
            NumericMaximum = 999999999L,
            NumericMinimum = 0L,
            SelectedIndex = -1,
            TabStop = true,
            Text = "Description",
            TextAlignment = EventClasses.Alignment.Left,
            TextColor = System.Drawing.Color.Maroon,
            TextDefault = "",
            TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold),
            UseInDeleteHandler = true,
            Visible = true,
            Width = 250
        }
    };
            this.mrList.ColumnsVisible = true;
            this.mrList.DataSource = null;
            this.mrList.DataTable = null;
            this.mrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrList.DragDropEnabled = false;
            this.mrList.DragDropFreely = false;
            this.mrList.EnableRowDelete = true;
            this.mrList.EnableRowInsert = true;
            this.mrList.FooterHeight = 0;
            this.mrList.FooterVisible = false;
            this.mrList.HeaderHeight = 21;
            this.mrList.HiddenHeaders = new EventClasses.ColumnHeader[] {};
            this.mrList.HorizontalScrollVisible = true;
            this.mrList.Location = new System.Drawing.Point(0, 21);
            this.mrList.MinimumHeight = 0;
            this.mrList.Name = "mrList";
            this.mrList.ParentGrandGrandKey = null;
            this.mrList.ParentGrandKey = null;
            this.mrList.ParentKey = null;
            this.mrList.PrimaryKey = "";
            this.mrList.RowCount = 0;
            this.mrList.RowHeight = 20;
            this.mrList.SecondaryKey = "";
            this.mrList.Size = new System.Drawing.Size(294, 261);
            this.mrList.TabIndex = 1;
            this.mrList.Title = "";
            this.mrList.TitleBarVisible = false;
            this.mrList.UseLineEditor = false;
            this.mrList.VerticalScrollVisible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 282);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 35);
            this.panel1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(198, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(89, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "O&k";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.AutoExpandOnClick = true;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEdit.Location = new System.Drawing.Point(4, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(102, 24);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit Categories";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            // 
            // DigitalAssetSingles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cboType);
            this.Name = "DigitalAssetSingles";
            this.Size = new System.Drawing.Size(294, 317);
            this.Load += new System.EventHandler(this.DigitalAssetSingles_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
