/*
 * A Windows Forms control that edits code-format settings for four units (SL_Format, PL_Format,
 * ST_Format, NL_Format) and one separator value held in epSepa. The constructor wires every unit's
 * change events to handlers that set the shared modified flag and raise EntryModified. The PL unit
 * follows the SL unit: it copies SL's format type and free-style text, and it is disabled while SL
 * uses the SYSTEM type. Reset loads all values through FillCodeFormats, and SaveRecord writes them
 * through UpdateCodeFormats as one delete-then-insert transaction; both clear the modified flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using FocusFAPInterfaces;
using Utilities;
using Library;
using Database;

namespace NortaLor
{
    // Summary:
    //     Represents a Prefer_Formats.
    public class Prefer_Formats : UserControl, Uniformity
    {
        /// <summary>
        /// Raised when any of the entries is modified.
        /// </summary>
        public event EventHandler EntryModified;

        /// <summary>
        /// Constructor
        /// </summary>
        public Prefer_Formats()
        {
            InitializeComponent();

            this.SL_Format.FormatTypeChanged += new EventHandler(SL_Format_FormatTypeChanged);

            this.SL_Format.FreeStyleChanged += new EventHandler(SL_Format_FreeStyleChanged);

            // PL_Format gets no FreeStyleChanged handler, because SL_Format_FreeStyleChanged
            // copies the SL free-style text into it.
            this.PL_Format.FormatTypeChanged += new EventHandler(PL_Format_FormatTypeChanged);

            this.ST_Format.FormatTypeChanged += new EventHandler(ST_Format_FormatTypeChanged);

            this.ST_Format.FreeStyleChanged += new EventHandler(ST_Format_FreeStyleChanged);

            this.NL_Format.FormatTypeChanged += new EventHandler(NL_Format_FormatTypeChanged);

            this.NL_Format.FreeStyleChanged += new EventHandler(NL_Format_FreeStyleChanged);

            // All four units share one SystemStyleChanged handler, since that handler only flags
            // the change.
            this.SL_Format.SystemStyleChanged += new EventHandler(Any_Format_SystemStyleChanged);

            this.PL_Format.SystemStyleChanged += new EventHandler(Any_Format_SystemStyleChanged);

            this.ST_Format.SystemStyleChanged += new EventHandler(Any_Format_SystemStyleChanged);

            this.NL_Format.SystemStyleChanged += new EventHandler(Any_Format_SystemStyleChanged);

            this.epSepa.ValueChanged += new EventHandler(epSepa_ValueChanged);
        }

        private void epSepa_ValueChanged(object sender, EventArgs e)
        {
            // The label repeats the entered value in place of {0}, so a separator of "-" shows the
            // sample "100000-42-03"; the designer limits the value to one character.
            epSepa.LabelText = string.Format("'Structured Account' Separator (sample: 100000{0}42{0}03)", epSepa.Value);
            // Every handler sets modified before raising EntryModified, so a listener that reads
            // IsModified during the event already sees true.
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
        }

        private void NL_Format_FreeStyleChanged(object sender, EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
        }

        private void NL_Format_FormatTypeChanged(object sender, EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
            NL_Format.SetFocus();

        }

        private void Any_Format_SystemStyleChanged(object sender, EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
        }

        private void ST_Format_FreeStyleChanged(object sender, EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
        }

        private void ST_Format_FormatTypeChanged(object sender, EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
            ST_Format.SetFocus();
        }

        private void PL_Format_FormatTypeChanged(object sender, EventArgs e)
        {
            // A format type chosen on PL that differs from SL is overwritten with SL's type, so
            // the two units always end with the same type.
            if (SL_Format.FormatType != PL_Format.FormatType)
                PL_Format.FormatType = SL_Format.FormatType;

            // PL stays editable only while SL is not SYSTEM; focus then goes to PL if it is
            // enabled, otherwise back to SL.
            PL_Format.Enabled = SL_Format.FormatType != CodeFormatType.SYSTEM;

            if (PL_Format.Enabled)
                PL_Format.SetFocus();
            else
                SL_Format.SetFocus();

            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);

        }

        private void SL_Format_FreeStyleChanged(object sender, EventArgs e)
        {
            // This keeps PL's free-style text the same as SL's after each SL edit.
            PL_Format.FreeStyleText = SL_Format.FreeStyleText;
            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);
        }

        private void SL_Format_FormatTypeChanged(object sender, EventArgs e)
        {
            // SL drives PL: PL takes SL's new type, and PL is disabled whenever that type is
            // SYSTEM.
            PL_Format.FormatType = SL_Format.FormatType;
            PL_Format.Enabled = SL_Format.FormatType != CodeFormatType.SYSTEM;
            SL_Format.SetFocus();

            modified = true;
            if (this.EntryModified != null)
                this.EntryModified(this, EventArgs.Empty);

        }

        private void ultraExpandableGroupBoxPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Prefer_Formats_Load(object sender, EventArgs e)
        {
            // Loading the control calls Reset, so the stored values appear when the control is
            // first shown.
            Reset();
        }

        private void FillCodeFormats(string sType, Prefer_Format_Unit Unit_Format, DataRow dr)
        {
            // The column names are built from sType; for "SL" they are SL_CodeStyle, SLCode,
            // Sys_SL_Prefix, Sys_SL_LastNo, Sys_SL_Length and Sys_SL_Suffix. The numeric fields go
            // through ToString and then Convert.ToInt32, so an empty or non-numeric cell throws
            // FormatException.
            Unit_Format.FormatType = (CodeFormatType)Convert.ToInt32(dr[sType + "_CodeStyle"].ToString());
            Unit_Format.FreeStyleText = dr[sType + "Code"].ToString();
            Unit_Format.PrefixText = dr["Sys_" + sType + "_Prefix"].ToString();
            Unit_Format.LastNumber = Convert.ToInt32(dr["Sys_" + sType + "_LastNo"].ToString());
            Unit_Format.NumberLength = Convert.ToInt32(dr["Sys_" + sType + "_Length"].ToString());
            Unit_Format.SuffixText = dr["Sys_" + sType + "_Suffix"].ToString();
        }

        // Summary:
        //     Save the current values to the database.
        //
        // Returns:
        //     bool: True if save was successful.
        public bool SaveRecord()
        {
            // Both queries run in one transaction: all CodeFormats rows for the current company
            // are deleted, and then a single row is inserted with every unit's values.
            List<QueryHandler> queries = new List<QueryHandler>();
            QueryHandler qh = new QueryHandler("CodeFormats", QueryType.DELETE);
            qh.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Database.DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.NUMERIC);
            queries.Add(qh);

            qh = new QueryHandler("CodeFormats", QueryType.INSERT);
            qh.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FieldType.NUMERIC);
            qh.AddParameter("NL_Separator", epSepa.Value, FieldType.STRING);

            UpdateCodeFormats("SL", SL_Format, qh);
            UpdateCodeFormats("PL", PL_Format, qh);
            UpdateCodeFormats("ST", ST_Format, qh);
            UpdateCodeFormats("NL", NL_Format, qh);

            queries.Add(qh);

            // The flag is cleared before the transaction runs, so it stays false even when
            // ExecuteTransaction returns false.
            modified = false;

            return new DatabaseHandlers().ExecuteTransaction(queries);
        }

        private void UpdateCodeFormats(string sType, Prefer_Format_Unit Unit_Format, QueryHandler qh)
        {
            // The parameter names match the column names read in FillCodeFormats, so a save
            // followed by Reset reads back the same fields.
            qh.AddParameter(sType + "_CodeStyle", (int)Unit_Format.FormatType, FieldType.NUMERIC);
            qh.AddParameter(sType + "Code", Unit_Format.FreeStyleText, FieldType.STRING);
            qh.AddParameter("Sys_" + sType + "_Prefix", Unit_Format.PrefixText, FieldType.STRING);
            qh.AddParameter("Sys_" + sType + "_LastNo", Unit_Format.LastNumber, FieldType.NUMERIC);
            qh.AddParameter("Sys_" + sType + "_Length", Unit_Format.NumberLength, FieldType.NUMERIC);
            qh.AddParameter("Sys_" + sType + "_Suffix", Unit_Format.SuffixText, FieldType.STRING);
        }

        // Summary:
        //     Reset the current values back to the database values.
        public void Reset()
        {
            // Only the first row of the first table is read. If the data set is null or has no
            // rows, the controls keep their current values, but modified is still cleared.
            DataSet ds = SharedRoutines.getCodeFormats();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        DataRow dr = ds.Tables[0].Rows[0];
                        epSepa.Value = dr["NL_Separator"].ToString();
                        FillCodeFormats("SL", SL_Format, dr);
                        FillCodeFormats("PL", PL_Format, dr);
                        FillCodeFormats("ST", ST_Format, dr);
                        FillCodeFormats("NL", NL_Format, dr);
                    }
                }
            }
            modified = false;
        }

        /// <summary>
        /// This flag is shared by every change handler, SaveRecord and Reset, and IsModified
        /// exposes it.
        /// </summary>
        bool modified = false;

        public bool IsModified
        {
            get
            {
                return modified;
            }
        }

        string Uniformity.AccountCode { get => throw new Exception("The method or operation is not implemented."); set => throw new Exception("The method or operation is not implemented."); }
        #region Public Methods

        // Summary:
        //     Sets focus to the top control
        public void Focus()
        {
            // The SL unit is the topmost group in the layout, so focus goes there; the result of
            // Focus is not used.
            bool test = SL_Format.Focus();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The designer's component container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group box is docked Top, and later-added docked controls sit higher. Adding boxes
        /// 4, 3, 1 and 2 in that order therefore stacks Sales at y=0, Purchase at 66, Stock at 132
        /// and Nominal at 198.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Formats));
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.PL_Format = new NortaLor.Prefer_Format_Unit();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ST_Format = new NortaLor.Prefer_Format_Unit();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.SL_Format = new NortaLor.Prefer_Format_Unit();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.epSepa = new Library.EntryPack();
            this.NL_Format = new NortaLor.Prefer_Format_Unit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 66);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            this.ultraExpandableGroupBox1.Text = "Purchase Ledger";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.PL_Format);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(878, 43);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraExpandableGroupBoxPanel1_Paint);
            // 
            // PL_Format
            // 
            this.PL_Format.BackColor = System.Drawing.Color.Transparent;
            this.PL_Format.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_Format.FormatType = NortaLor.CodeFormatType.SYSTEM;
            this.PL_Format.FreeStyleText = "";
            this.PL_Format.LastNumber = 0;
            this.PL_Format.Location = new System.Drawing.Point(0, 0);
            this.PL_Format.Name = "PL_Format";
            this.PL_Format.NumberLength = 6;
            this.PL_Format.PrefixText = "";
            this.PL_Format.Size = new System.Drawing.Size(878, 43);
            this.PL_Format.SuffixText = "";
            this.PL_Format.TabIndex = 0;
            // 
            // ultraExpandableGroupBox3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox3.Appearance = appearance2;
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox3.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 132);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox3.TabIndex = 2;
            this.ultraExpandableGroupBox3.Text = "Stock Ledger";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ST_Format);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(878, 43);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // ST_Format
            // 
            this.ST_Format.BackColor = System.Drawing.Color.Transparent;
            this.ST_Format.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ST_Format.FormatType = NortaLor.CodeFormatType.SYSTEM;
            this.ST_Format.FreeStyleText = "";
            this.ST_Format.LastNumber = 0;
            this.ST_Format.Location = new System.Drawing.Point(0, 0);
            this.ST_Format.Name = "ST_Format";
            this.ST_Format.NumberLength = 6;
            this.ST_Format.PrefixText = "";
            this.ST_Format.Size = new System.Drawing.Size(878, 43);
            this.ST_Format.SuffixText = "";
            this.ST_Format.TabIndex = 1;
            // 
            // ultraExpandableGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox2.Appearance = appearance3;
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox2.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(884, 66);
            this.ultraExpandableGroupBox2.TabIndex = 4;
            this.ultraExpandableGroupBox2.Text = "Sales Ledger";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.SL_Format);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(878, 43);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // SL_Format
            // 
            this.SL_Format.BackColor = System.Drawing.Color.Transparent;
            this.SL_Format.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SL_Format.FormatType = NortaLor.CodeFormatType.SYSTEM;
            this.SL_Format.FreeStyleText = "";
            this.SL_Format.LastNumber = 0;
            this.SL_Format.Location = new System.Drawing.Point(0, 0);
            this.SL_Format.Name = "SL_Format";
            this.SL_Format.NumberLength = 6;
            this.SL_Format.PrefixText = "";
            this.SL_Format.Size = new System.Drawing.Size(878, 43);
            this.SL_Format.SuffixText = "";
            this.SL_Format.TabIndex = 0;
            // 
            // ultraExpandableGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraExpandableGroupBox4.Appearance = appearance4;
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(884, 98);
            this.ultraExpandableGroupBox4.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 198);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(884, 98);
            this.ultraExpandableGroupBox4.TabIndex = 5;
            this.ultraExpandableGroupBox4.Text = "Nominal Ledger";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.epSepa);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.NL_Format);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(878, 75);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // epSepa
            // 
            this.epSepa.AutoSizeBox = true;
            this.epSepa.AutoSort = true;
            this.epSepa.BackColor = System.Drawing.Color.Transparent;
            this.epSepa.Canceled = false;
            this.epSepa.CheckList = false;
            this.epSepa.Customizable = false;
            this.epSepa.DataFieldName = "";
            this.epSepa.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.epSepa.DataTableName = "";
            this.epSepa.DecimalPlaces = 2;
            this.epSepa.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epSepa.DropDownWidth = 0;
            this.epSepa.EditorLeftMargin = 290;
            this.epSepa.EditorTopMargin = 15;
            this.epSepa.FieldType = InputPrompt.EntryType.TEXT;
            this.epSepa.FileFilter = "All File (*.*)|*.*";
            this.epSepa.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.epSepa.FinderCriteriaFieldNames = null;
            this.epSepa.FinderType = EventClasses.FinderPadType.NONE;
            this.epSepa.ForeColor = System.Drawing.Color.MediumBlue;
            this.epSepa.InitialFolder = "C:\\";
            this.epSepa.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.epSepa.Items = new EventClasses.Tupple[0];
            this.epSepa.Key = null;
            this.epSepa.LabelText = "'Structured Account' Separator";
            this.epSepa.LabelVisible = true;
            this.epSepa.ListColumnSortable = false;
            this.epSepa.ListColumnTitle = "";
            this.epSepa.ListColumnWidth = 0;
            this.epSepa.ListItemImage = ((System.Drawing.Image)(resources.GetObject("epSepa.ListItemImage")));
            this.epSepa.ListMultiSelection = true;
            this.epSepa.ListOnlyView = false;
            this.epSepa.Location = new System.Drawing.Point(0, 49);
            this.epSepa.LookupAutoSearchFields = new string[0];
            this.epSepa.LookupCanCreate = false;
            this.epSepa.LookupField1 = "";
            this.epSepa.LookupField2 = "";
            this.epSepa.LookupFilter = "";
            this.epSepa.LookupOtherFields = null;
            this.epSepa.LookupTable = "";
            this.epSepa.MaximumLength = 1;
            this.epSepa.MultiLineText = false;
            this.epSepa.Name = "epSepa";
            this.epSepa.NumericMask = "";
            this.epSepa.NumericMaximum = ((long)(2147483647));
            this.epSepa.NumericMinimum = ((long)(-2147483647));
            this.epSepa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epSepa.Orientation = Library.Orientation.HORIZONTAL;
            this.epSepa.ReadOnly = false;
            this.epSepa.RestrictedChars = "";
            this.epSepa.SelectedIndex = -1;
            this.epSepa.Size = new System.Drawing.Size(306, 23);
            this.epSepa.TabIndex = 2;
            this.epSepa.TooltipText = "";
            this.epSepa.TreeItems = null;
            this.epSepa.Value = "";
            this.epSepa.Visible_FileBox_AddButton = false;
            // 
            // NL_Format
            // 
            this.NL_Format.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NL_Format.BackColor = System.Drawing.Color.Transparent;
            this.NL_Format.FormatType = NortaLor.CodeFormatType.SYSTEM;
            this.NL_Format.FreeStyleText = "";
            this.NL_Format.LastNumber = 0;
            this.NL_Format.Location = new System.Drawing.Point(0, 0);
            this.NL_Format.Name = "NL_Format";
            this.NL_Format.NumberLength = 6;
            this.NL_Format.PrefixText = "";
            this.NL_Format.Size = new System.Drawing.Size(878, 43);
            this.NL_Format.SuffixText = "";
            this.NL_Format.TabIndex = 1;
            // 
            // Prefer_Formats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraExpandableGroupBox4);
            this.Controls.Add(this.ultraExpandableGroupBox3);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.ultraExpandableGroupBox2);
            this.Name = "Prefer_Formats";
            this.Size = new System.Drawing.Size(884, 616);
            this.Load += new System.EventHandler(this.Prefer_Formats_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Prefer_Format_Unit PL_Format;
        private Prefer_Format_Unit ST_Format;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Prefer_Format_Unit SL_Format;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Prefer_Format_Unit NL_Format;
        /// <summary>
        /// epSepa holds the single separator value that is saved to NL_Separator.
        /// </summary>
        private Library.EntryPack epSepa;

        #endregion
    }
}
