/*
 * A WinForms user control that collects a label, an entry type, a dropdown type and a
 * who-can-update choice for one layout field. It then either adds a new column to a layout table
 * or reports changes to an existing field. Callers set DataTableName and DataFieldNamePrefix
 * before OK is pressed. Calling setupExistingRecord with a record switches the control to edit
 * mode. On OK the inputs are checked. A new field gets the next unused numbered name, its column
 * is created and FieldCreated fires. An edit raises FieldEdited without touching the database, and
 * both paths then close the window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    public class FAP_Layout_Field : UserControl
    {
        /// <summary>
        /// Null or empty means create mode. setupExistingRecord stores the record's field name
        /// here, which sends OK down the edit path.
        /// </summary>
        private string _existingFieldID = null;

        /// <summary>
        /// Table that getFieldNamesOnly reads and CreateDBField alters. It must be set before OK is
        /// pressed in create mode.
        /// </summary>
        private string _dataTableName = "";
        /// <summary>
        /// Joined with a number to form column names, e.g. prefix "F" gives "F1", "F2".
        /// </summary>
        private string _FieldPrefix = "";

        public event EventHandler<Utilities.FAP_LayoutFieldArgs> FieldCreated;
        public event EventHandler<Utilities.FAP_LayoutFieldArgs> FieldEdited;

        /// <summary>
        /// Created on first use by the DATABASE property, so one handler serves this control
        /// instance.
        /// </summary>
        private Database.DatabaseHandlers _db;

        public FAP_Layout_Field()
        {
            InitializeComponent();

            //Populate dropdown controls
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getMiscCodeTypes(), cboDropType);

            //Event handlers
            cboType.ValueChanged += new EventHandler(cboType_ValueChanged);
            // These handlers are attached after InitializeComponent, so the designer's value
            // assignments do not run them. cboDropType keeps its designer state of disabled until
            // cboType's value changes.
            okCloseUI1.OkButtonClicked += new EventHandler(okCloseUI1_OkButtonClicked);
        }

        /// <summary>
        /// The table name that holds all the tables. This is used to 
        /// create new layout tables
        /// </summary>
        public string DataTableName
        {
            set
            {
                _dataTableName = value;
            }
            get
            {
                return _dataTableName;
            }
        }


        /// <summary>
        /// Database storage field prefix
        /// </summary>
        public string DataFieldNamePrefix
        {
            get
            {
                return _FieldPrefix;
            }
            set
            {
                _FieldPrefix = value;
            }
        }

        /// <summary>
        /// Populates an existing layout record
        /// </summary>
        /// <param name="rec">Layout record</param>
        public void setupExistingRecord(Utilities.FAP_LayoutFieldArgs rec)
        {
            // A null record leaves the control in create mode with its fields unchanged.
            if (rec != null)
            {
                _existingFieldID = rec.FieldName;
                txtLabel.Value = rec.FieldLabel;
                cboDropType.Value = rec.DropdownType.ToString();
                cboType.Value = rec.EntryType.ToString();
                cboWho.Value = rec.WhoCanUpdateEntry.ToString();
            }
        }

        private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            // Only the label is always required. The dropdown type is required only while
            // cboDropType is enabled, which cboType_ValueChanged ties to entry type 1. A failed
            // check prompts the user and leaves the window open.
            if (txtLabel.Value.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Please enter the label text.");
            }
            else if (cboDropType.Enabled == true && cboDropType.Value.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Please select the dropdown type.");
            }
            else
            {
                if (string.IsNullOrEmpty(_existingFieldID))
                {
                    //We are creating new field
                    string databaseFieldName = _FieldPrefix + Convert.ToString(LastFieldIndex + 1);
                    // Example: with F1..F3 present, LastFieldIndex is 3, so column "F4" is added
                    // as varchar 50. If CreateDBField returns false, no event is raised and the
                    // window stays open.
                    if (DATABASE.CreateDBField(_dataTableName, databaseFieldName, "varchar", "50", true, false, ""))
                    {
                        // The args carry the new column name, the combo values as integers and the
                        // current user ID.
                        RaiseFieldCreated(
                            new Utilities.FAP_LayoutFieldArgs(databaseFieldName, txtLabel.Value, cboType.IntegerValue,
                                cboDropType.IntegerValue, cboWho.IntegerValue, Database.DatabaseHandlers.USERID));

                        //Close
                        okCloseUI1.CloseWindow();
                    }
                }
                else
                {
                    //We are editing an existing field
                    RaiseFieldEdited(
                            new Utilities.FAP_LayoutFieldArgs(_existingFieldID, txtLabel.Value, cboType.IntegerValue,
                                cboDropType.IntegerValue, cboWho.IntegerValue, Database.DatabaseHandlers.USERID));
                    //Close
                    okCloseUI1.CloseWindow();
                }
            }
        }

        private void RaiseFieldEdited(Utilities.FAP_LayoutFieldArgs e)
        {
            // Skips raising when no handler is subscribed.
            if (FieldEdited != null)
            {
                FieldEdited(this, e);
            }
        }

        private void RaiseFieldCreated(Utilities.FAP_LayoutFieldArgs e)
        {
            // Skips raising when no handler is subscribed.
            if (FieldCreated != null)
            {
                FieldCreated(this, e);
            }
        }

        private Database.DatabaseHandlers DATABASE
        {
            get
            {
                if (_db == null)
                {
                    _db = new Database.DatabaseHandlers();
                }
                return _db;
            }
        }

        /// <summary>
        /// Gets the highest database layout field number
        /// </summary>
        internal int LastFieldIndex
        {
            get
            {
                // Probes names prefix+1, prefix+2, … in the first table's Field1 column and stops
                // at the first one with no matching row, then steps back one. This returns the end
                // of the unbroken run from 1, not the highest number: with F1, F2 and F4 present
                // it returns 2. A null DataSet or one with no tables gives 0.
                int myFieldIndex = 0;
                DataSet fieldDS = DATABASE.getFieldNamesOnly(_dataTableName);
                if (fieldDS != null && fieldDS.Tables.Count > 0)
                {
                    try
                    {
                        //Loop through the list finding the max index
                        DataRow[] r;
                        do
                        {
                            myFieldIndex++;
                            // The prefix is placed inside quotes in the Select filter expression.
                            r = fieldDS.Tables[0].Select(string.Format("Field1 = '{0}'", _FieldPrefix + myFieldIndex.ToString()));
                        } while (r != null && r.Length > 0);
                        //Return before the last field
                        myFieldIndex--;
                    }
                    catch
                    { }
                }
                return myFieldIndex;
            }
        }

        /// <summary>
        /// Event handler to manage when the dropdown value changes
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void cboType_ValueChanged(object sender, EventArgs e)
        {
            //Activate the dropdown menu if the type is combo box
            cboDropType.Enabled = (cboType.IntegerValue == 1);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAP_Layout_Field));
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            this.cboWho = new Library.EntryPack();
            this.cboDropType = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.txtLabel = new Library.EntryPack();
            this.okCloseUI1 = new Library.OkCloseUI();
            this.SuspendLayout();
            // 
            // cboWho
            // 
            this.cboWho.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboWho.AutoSizeBox = true;
            this.cboWho.AutoSort = true;
            this.cboWho.BackColor = System.Drawing.Color.Transparent;
            this.cboWho.Canceled = false;
            this.cboWho.CheckList = false;
            this.cboWho.Customizable = false;
            this.cboWho.DataFieldName = "";
            this.cboWho.DataFieldType = FocusFAPInterfaces.FieldType.FIELD;
            this.cboWho.DataTableName = "";
            this.cboWho.DecimalPlaces = 2;
            this.cboWho.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboWho.EditorLeftMargin = 100;
            this.cboWho.EditorTopMargin = 15;
            this.cboWho.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboWho.FileFilter = "All File (*.*)|*.*";
            this.cboWho.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NONE;
            this.cboWho.FinderCriteriaFieldNames = null;
            this.cboWho.FinderType = EventClasses.FinderPadType.CUSTOM;
            this.cboWho.InitialFolder = "C:\\";
            this.cboWho.ISBN_Type = Library.ISBN_Types.ISBN10;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Everyone";
            tupple2.Image = null;
            tupple2.Key = "-1";
            tupple2.Tag = null;
            tupple2.Text = "Just Me";
            this.cboWho.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2};
            this.cboWho.Key = null;
            this.cboWho.LabelText = "Who can update?";
            this.cboWho.LabelVisible = true;
            this.cboWho.ListColumnSortable = false;
            this.cboWho.ListColumnTitle = "";
            this.cboWho.ListColumnWidth = 0;
            this.cboWho.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboWho.ListItemImage")));
            this.cboWho.ListOnlyView = false;
            this.cboWho.Location = new System.Drawing.Point(3, 87);
            this.cboWho.LookupAutoSearchFields = new string[0];
            this.cboWho.LookupCanCreate = false;
            this.cboWho.LookupField1 = "";
            this.cboWho.LookupField2 = "";
            this.cboWho.LookupFilter = "";
            this.cboWho.LookupOtherFields = null;
            this.cboWho.LookupTable = "";
            this.cboWho.MaximumLength = 30;
            this.cboWho.MultiLineText = false;
            this.cboWho.Name = "cboWho";
            this.cboWho.NumericMask = "";
            this.cboWho.NumericMaximum = ((long)(2147483647));
            this.cboWho.NumericMinimum = ((long)(-2147483647));
            this.cboWho.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboWho.Orientation = Library.Orientation.Horizontal;
            this.cboWho.ReadOnly = false;
            this.cboWho.RestrictedChars = "";
            this.cboWho.SelectedIndex = 0;
            this.cboWho.Size = new System.Drawing.Size(402, 21);
            this.cboWho.TabIndex = 3;
            this.cboWho.TooltipText = "";
            this.cboWho.TreeItems = null;
            this.cboWho.Value = "0";
            // 
            // cboDropType
            // 
            this.cboDropType.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDropType.AutoSizeBox = true;
            this.cboDropType.AutoSort = true;
            this.cboDropType.BackColor = System.Drawing.Color.Transparent;
            this.cboDropType.Canceled = false;
            this.cboDropType.CheckList = false;
            this.cboDropType.Customizable = false;
            this.cboDropType.DataFieldName = "";
            this.cboDropType.DataFieldType = FocusFAPInterfaces.FieldType.FIELD;
            this.cboDropType.DataTableName = "";
            this.cboDropType.DecimalPlaces = 2;
            this.cboDropType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDropType.EditorLeftMargin = 100;
            this.cboDropType.EditorTopMargin = 15;
            this.cboDropType.Enabled = false;
            this.cboDropType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboDropType.FileFilter = "All File (*.*)|*.*";
            this.cboDropType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NONE;
            this.cboDropType.FinderCriteriaFieldNames = null;
            this.cboDropType.FinderType = EventClasses.FinderPadType.CUSTOM;
            this.cboDropType.InitialFolder = "C:\\";
            this.cboDropType.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.cboDropType.Items = new EventClasses.Tupple[0];
            this.cboDropType.Key = null;
            this.cboDropType.LabelText = "Dropdown Type:";
            this.cboDropType.LabelVisible = true;
            this.cboDropType.ListColumnSortable = false;
            this.cboDropType.ListColumnTitle = "";
            this.cboDropType.ListColumnWidth = 0;
            this.cboDropType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDropType.ListItemImage")));
            this.cboDropType.ListOnlyView = false;
            this.cboDropType.Location = new System.Drawing.Point(3, 60);
            this.cboDropType.LookupAutoSearchFields = new string[0];
            this.cboDropType.LookupCanCreate = false;
            this.cboDropType.LookupField1 = "";
            this.cboDropType.LookupField2 = "";
            this.cboDropType.LookupFilter = "";
            this.cboDropType.LookupOtherFields = null;
            this.cboDropType.LookupTable = "";
            this.cboDropType.MaximumLength = 30;
            this.cboDropType.MultiLineText = false;
            this.cboDropType.Name = "cboDropType";
            this.cboDropType.NumericMask = "";
            this.cboDropType.NumericMaximum = ((long)(2147483647));
            this.cboDropType.NumericMinimum = ((long)(-2147483647));
            this.cboDropType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDropType.Orientation = Library.Orientation.Horizontal;
            this.cboDropType.ReadOnly = false;
            this.cboDropType.RestrictedChars = "";
            this.cboDropType.SelectedIndex = -1;
            this.cboDropType.Size = new System.Drawing.Size(402, 21);
            this.cboDropType.TabIndex = 2;
            this.cboDropType.TooltipText = "";
            this.cboDropType.TreeItems = null;
            this.cboDropType.Value = "";
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.FIELD;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.EditorLeftMargin = 100;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NONE;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.CUSTOM;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = Library.ISBN_Types.ISBN10;
            tupple3.Image = null;
            tupple3.Key = "0";
            tupple3.Tag = null;
            tupple3.Text = "Text box";
            tupple4.Image = null;
            tupple4.Key = "1";
            tupple4.Tag = null;
            tupple4.Text = "Dropdown list";
            this.cboType.Items = new EventClasses.Tupple[] {
        tupple3,
        tupple4};
            this.cboType.Key = null;
            this.cboType.LabelText = "Entry Type:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new System.Drawing.Point(3, 33);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 30;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.ReadOnly = false;
            this.cboType.RestrictedChars = "";
            this.cboType.SelectedIndex = 1;
            this.cboType.Size = new System.Drawing.Size(402, 21);
            this.cboType.TabIndex = 1;
            this.cboType.TooltipText = "";
            this.cboType.TreeItems = null;
            this.cboType.Value = "0";
            // 
            // txtLabel
            // 
            this.txtLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLabel.AutoSizeBox = true;
            this.txtLabel.AutoSort = true;
            this.txtLabel.BackColor = System.Drawing.Color.Transparent;
            this.txtLabel.Canceled = false;
            this.txtLabel.CheckList = false;
            this.txtLabel.Customizable = false;
            this.txtLabel.DataFieldName = "";
            this.txtLabel.DataFieldType = FocusFAPInterfaces.FieldType.FIELD;
            this.txtLabel.DataTableName = "";
            this.txtLabel.DecimalPlaces = 2;
            this.txtLabel.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtLabel.EditorLeftMargin = 100;
            this.txtLabel.EditorTopMargin = 15;
            this.txtLabel.FieldType = InputPrompt.EntryType.TextBox;
            this.txtLabel.FileFilter = "All File (*.*)|*.*";
            this.txtLabel.FileSelectionType = FocusFAPInterfaces.FileSelectorType.NONE;
            this.txtLabel.FinderCriteriaFieldNames = null;
            this.txtLabel.FinderType = EventClasses.FinderPadType.CUSTOM;
            this.txtLabel.InitialFolder = "C:\\";
            this.txtLabel.ISBN_Type = Library.ISBN_Types.ISBN10;
            this.txtLabel.Items = new EventClasses.Tupple[0];
            this.txtLabel.Key = null;
            this.txtLabel.LabelText = "Entry Label: *";
            this.txtLabel.LabelVisible = true;
            this.txtLabel.ListColumnSortable = false;
            this.txtLabel.ListColumnTitle = "";
            this.txtLabel.ListColumnWidth = 0;
            this.txtLabel.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtLabel.ListItemImage")));
            this.txtLabel.ListOnlyView = false;
            this.txtLabel.Location = new System.Drawing.Point(3, 6);
            this.txtLabel.LookupAutoSearchFields = new string[0];
            this.txtLabel.LookupCanCreate = false;
            this.txtLabel.LookupField1 = "";
            this.txtLabel.LookupField2 = "";
            this.txtLabel.LookupFilter = "";
            this.txtLabel.LookupOtherFields = null;
            this.txtLabel.LookupTable = "";
            this.txtLabel.MaximumLength = 30;
            this.txtLabel.MultiLineText = false;
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.NumericMask = "";
            this.txtLabel.NumericMaximum = ((long)(2147483647));
            this.txtLabel.NumericMinimum = ((long)(-2147483647));
            this.txtLabel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLabel.Orientation = Library.Orientation.Horizontal;
            this.txtLabel.ReadOnly = false;
            this.txtLabel.RestrictedChars = "";
            this.txtLabel.SelectedIndex = -1;
            this.txtLabel.Size = new System.Drawing.Size(402, 21);
            this.txtLabel.TabIndex = 0;
            this.txtLabel.TooltipText = "";
            this.txtLabel.TreeItems = null;
            this.txtLabel.Value = "";
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = true;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 125);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(408, 30);
            this.okCloseUI1.TabIndex = 4;
            // 
            // CRM_Layout_Field
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboWho);
            this.Controls.Add(this.cboDropType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.txtLabel);
            this.Controls.Add(this.okCloseUI1);
            this.Name = "CRM_Layout_Field";
            this.Size = new System.Drawing.Size(408, 155);
            this.ResumeLayout(false);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Library.OkCloseUI okCloseUI1;
        private Library.EntryPack txtLabel;
        private Library.EntryPack cboType;
        private Library.EntryPack cboDropType;
        private Library.EntryPack cboWho;

        /// <summary>
        /// Releases the designer container when disposing, then lets UserControl dispose its child
        /// controls and handle.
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
        #endregion
    }
}
