/*
 * Shows a tree of miscellaneous code categories, built from an embedded XML string, beside a
 * Prefer_Defaults_Codes_Misc_Unit that edits the codes of whichever category the user opens. On
 * load the tree is filled and the unit is reset. A double-click or the Enter key on a node with a
 * non-blank key turns that key into an integer and hands it to the unit, with the node text as the
 * caption. The save, reset, insert-handler and modified-state members of Library.Uniformity are
 * passed straight to the unit, and the unit's EntryModified is raised again with this control as
 * sender. getCodesControl builds a MultipleRecorder grid over the MiscCodes table whose line
 * events write to the database at once through the shared db field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
	/// <summary>
	/// Summary description for Prefer_Defaults_Codes_Misc.
	/// </summary>
	public class Prefer_Defaults_Codes_Misc : System.Windows.Forms.UserControl,Library.Uniformity
	{
        /// <summary>
        /// Database handlers shared by every grid that getCodesControl builds. The delete, insert
        /// and update line events all go through this one instance.
        /// </summary>
        private Database.DatabaseHandlers db = new Database.DatabaseHandlers();

        /// <summary>
        /// Raised whenever the embedded unit reports a change. The sender is this control rather
        /// than the unit, so listeners see only the outer control.
        /// </summary>
        public event EventHandler EntryModified;
        private Infragistics.Win.UltraWinTree.UltraTree tvCodes;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Editing panel that holds the selected code type and all the save, reset and modified
        /// state this control forwards to.
        /// </summary>
        private Prefer_Defaults_Codes_Misc_Unit codeUnit;

		/// <summary>
		/// The handlers are attached after InitializeComponent because tvCodes and codeUnit do not
		/// exist until it has run.
		/// </summary>
		public Prefer_Defaults_Codes_Misc()
		{
			InitializeComponent();
            tvCodes.DoubleClick += new EventHandler(tvCodes_DoubleClick);
            tvCodes.KeyDown += new KeyEventHandler(tvCodes_KeyDown);

            codeUnit.EntryModified += new EventHandler(codeUnit_EntryModified);
		}

        private void codeUnit_EntryModified(object sender, EventArgs e)
        {
            // The null check skips raising the event when nothing has subscribed. Subscribers get
            // EventArgs.Empty, not the unit's original arguments.
            if (EntryModified != null)
                EntryModified(this, EventArgs.Empty);
        }

        private void tvCodes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter follows the same path as a double-click, so a category can be opened from the
            // keyboard as well as with the mouse.
            if (e.KeyCode == Keys.Return)
            {
                tvCodes_DoubleClick(tvCodes, EventArgs.Empty);
            }
        }

        private void tvCodes_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected node counts, even when several are selected.
                if (tvCodes.SelectedNodes.Count > 0)
                {
                    switch (tvCodes.SelectedNodes[0].Key.Trim())
                    {
                        // A node whose key trims to empty is ignored, so selecting it leaves the
                        // unit unchanged.
                        case "":
                            break;
                        default:
                            // Convert.ToInt32 throws on a non-numeric key, and the catch below
                            // reports it; for example, a key of "24" sets SelectedCode to 24. The
                            // trimmed key picks the case, but the untrimmed key is the one
                            // converted.
                            codeUnit.SelectedCode = System.Convert.ToInt32(tvCodes.SelectedNodes[0].Key);
                            // The format string has a single placeholder, so the caption is only
                            // the node text and the key argument has no effect.
                            codeUnit.Caption = string.Format("{0}", tvCodes.SelectedNodes[0].Text, tvCodes.SelectedNodes[0].Key);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler and not rethrown, so a failed
                // open leaves the unit as it was.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

		/// <summary>
		/// The tree is built from CodeStructure under a root labelled "Miscellaneous Code". Reset
		/// then puts the unit in its starting state before any category is opened.
		/// </summary>
		private void Prefer_Defaults_Codes_Misc_Load(object sender, System.EventArgs e)
		{            
			Utilities.SharedRoutines.PopulateTreeXML(CodeStructure, tvCodes, "Miscellaneous Code");
			
            Reset();
		}

        /// <summary>
        /// XML description of the category tree. Under MISC_CODES each child element is a group,
        /// and each ITEM carries a display name and a key. To reach the unit, a key must parse as
        /// an Int32 and be non-blank, because the double-click path converts it. The string is
        /// built again on every get.
        /// </summary>
        string CodeStructure
        {
            get
            {
                string resource = "";

                resource += @"<?xml version=""1.0""?>
<MISC_CODES>
<General>
<ITEM name='Types of Expense' key='9' />
<ITEM name='Analysis' key='10' />
<ITEM name='Payment Methods' key='24' />
<ITEM name='Installment Methods' key='138' />
<ITEM name='Journals' key='33' />
<ITEM name='Types of Colors' key='36' />
</General>
<Production>
<ITEM name='Production Tasks' key='37' />
<ITEM name='Types of Press' key='38' />
<ITEM name='Types of Binding' key='39' />
<ITEM name='Types of Paper' key='40' />
<ITEM name='Types of Schedule' key='35' />
<ITEM name='Personnel' key='28' />
<ITEM name='Half Tones' key='41' />
<ITEM name='Line Art' key='42' />
<ITEM name='Types of Print Charge' key='43' />
</Production>
<Sales_Orders>
<ITEM name='Postage by Weight' key='0' />
<ITEM name='Postage by Area' key='140' />
<ITEM name='Returns Reasons' key='11' />
<ITEM name='Order Sources' key='25' />
<ITEM name='Service Types' key='26' />
<ITEM name='Rework Types' key='50' />
</Sales_Orders>
<Accounts>
<ITEM name='Cost Centres' key='67' />
<ITEM name='Departments' key='34' />
<ITEM name='Account Sources' key='1' />
<ITEM name='Geographical Areas' key='2' />
<ITEM name='Customer Ratings' key='3' />
<ITEM name='Languages' key='4' />
<ITEM name='Titles' key='5' />
<ITEM name='Positions' key='6' />
<ITEM name='Postal Areas' key='7' />
<ITEM name='Sort Keys' key='22' />
<ITEM name='Interests' key='30' />
<ITEM name='Countries' key='27' />
<ITEM name='Sales Reps' key='23' />
<ITEM name='Types of Organisation' key='44' />
<ITEM name='Subjects' key='45' />
<ITEM name='Local Authority' key='46' />
<ITEM name='School Level' key='47' />
<ITEM name='Name Suffix' key='49' />
<ITEM name='Marketing Reasons' key='136' />
</Accounts>
<Stock>
<ITEM name='Stock Status' key='12' />
<ITEM name='Stock Imprints' key='13' />
<ITEM name='Stock Subjects' key='14' />
<ITEM name='Packaging Units' key='16' />
<ITEM name='Stock Conditions' key='17' />
<ITEM name='Stock Dimensions' key='19' />
<ITEM name='Location/Consignee' key='20' />
<ITEM name='Stock Series' key='21' />
<ITEM name='Not-Royalty-Payable Reasons' key='48' />
<ITEM name='Classification1' key='133' />
<ITEM name='Classification2' key='134' />
<ITEM name='Volume Part Titles' key='135' />
</Stock>
<Bibliography>
<ITEM name='Contributor Roles' key='29' />
<ITEM name='BISAC Subjects' key='31' />
<ITEM name='BISAC Versions' key='15' />
<ITEM name='BIC Subjects' key='32' />
<ITEM name='BIC Versions' key='18' />
<ITEM name='BIC Countries' key='64' />
<ITEM name='THEMA Subjects' key='139' />
</Bibliography>
<Rights>
<ITEM name='Territories' key='51' />
<ITEM name='Types of Medium' key='52' />
<ITEM name='Types of Permission' key='53' />
<ITEM name='Business Activities' key='54' />
<ITEM name='Decision Types' key='55' />
<ITEM name='Seasons' key='56' />
<ITEM name='Interest Types' key='57' />
<ITEM name='Interest Formats' key='58' />
<ITEM name='Actions Taken' key='59' />
<ITEM name='Product Lines' key='60' />
<ITEM name='License Types' key='61' />
<ITEM name='Types of Materials' key='62' />
<ITEM name='Payment On Status' key='137' />
</Rights>
<CRM_Campaigns>
<ITEM name='Campaign Status' key='131' />
<ITEM name='Campaign Type' key='132' />
</CRM_Campaigns>
<CRM_Contacts>
<ITEM name='Address Type' key='70' />
<ITEM name='Advisor Type' key='71' />
<ITEM name='Competitor Type' key='72' />
<ITEM name='Department' key='73' />
<ITEM name='Distributor Type' key='74' />
<ITEM name='Email Type' key='121' />
<ITEM name='Employee Position' key='75' />
<ITEM name='Financial Contact Type' key='76' />
<ITEM name='Follow-up Method' key='77' />
<ITEM name='Groups' key='78' />
<ITEM name='Industry List' key='79' />
<ITEM name='Legal Status' key='80' />
<ITEM name='Location' key='81' />
<ITEM name='Marketing Type' key='82' />
<ITEM name='Number of Employees' key='83' />
<ITEM name='Phone Type' key='120' />
<ITEM name='Position Names' key='84' />
<ITEM name='Probability' key='85' />
<ITEM name='Revenue Estimates' key='86' />
<ITEM name='Source' key='87' />
<ITEM name='Vendor Type' key='88' />
<ITEM name='Decision Timeframe' key='124' />
</CRM_Contacts>
<CRM_Contacts_Status>
<ITEM name='Advisor Status' key='89' />
<ITEM name='Competitor Status' key='90' />
<ITEM name='Customer Status' key='91' />
<ITEM name='Distributor Status' key='92' />
<ITEM name='Financing Status' key='93' />
<ITEM name='Marketing Status' key='94' />
<ITEM name='Other Status' key='95' />
<ITEM name='Prospect Status' key='96' />
<ITEM name='Vendor Status' key='97' />
</CRM_Contacts_Status>
<CRM_Events>
<ITEM name='Event Purpose' key='98' />
<ITEM name='Event Status' key='99' />
</CRM_Events>
<CRM_Issues>
<ITEM name='Common Reason' key='100' />
<ITEM name='Issue Priority' key='101' />
<ITEM name='Issue Status' key='102' />
<ITEM name='Issue Type' key='103' />
<ITEM name='Product Name' key='104' />
</CRM_Issues>
<CRM_Priority_Ratings>
<ITEM name='Advisor Rating' key='105' />
<ITEM name='Competitor Rating' key='106' />
<ITEM name='Customer Rating' key='107' />
<ITEM name='Distributor Rating' key='108' />
<ITEM name='Financing Rating' key='109' />
<ITEM name='Marketing Rating' key='110' />
<ITEM name='Other Rating' key='111' />
<ITEM name='Prospect Rating' key='112' />
<ITEM name='Vendor Rating' key='113' />
</CRM_Priority_Ratings>
<CRM_Proposals>
<ITEM name='Proposal Status' key='114' />
<ITEM name='Proposal Types' key='115' />
<ITEM name='Proposal Rating' key='123' />
</CRM_Proposals>
<CRM_Support_Cases>
<ITEM name='Product Versions' key='125' />
<ITEM name='SLA Status' key='126' />
<ITEM name='SLA Severity' key='127' />
<ITEM name='Problem Type' key='128' />
<ITEM name='Problem Severity' key='129' />
<ITEM name='Case Status' key='130' />
</CRM_Support_Cases>
<CRM_Tasks>
<ITEM name='Task Priority' key='116' />
<ITEM name='Task Status' key='117' />
<ITEM name='Task Types' key='122' />
</CRM_Tasks>
<CRM_Others>
<ITEM name='Products/Services' key='118' />
<ITEM name='Company Names' key='119' />
</CRM_Others>
</MISC_CODES>
";

                return resource;
            }
        }

        /// <summary>
        /// Attached in the designer but empty, so selecting a node loads nothing by itself; a
        /// category opens only on double-click or Enter.
        /// </summary>
        private void tvCodes_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{

		}

        /// <summary>
        /// Builds an editing grid for one code type, given as an integer string; Convert.ToInt32
        /// throws on anything else. Rows are identified by RecNo, and Tag carries the type so that
        /// new lines can be inserted with it.
        /// </summary>
        private EventClasses.MultipleRecorder getCodesControl(string key)
        {
            EventClasses.MultipleRecorder mr = new EventClasses.MultipleRecorder();

            mr.Title = "Code Type: " + key;
            mr.PrimaryKey = "RecNo";
            mr.SecondaryKey = "Type";
            mr.Tag = key;
            mr.FooterVisible = false;

            mr.DataTable = "MiscCodes";
            mr.ColumnHeaders = new EventClasses.ColumnHeader[]{
                                                                  new EventClasses.ColumnHeader("Code", EventClasses.EditControl.TextBox, 150),
                                                                  new EventClasses.ColumnHeader("Description", EventClasses.EditControl.TextBox, 300)};

            // The visible "Code" column is stored in Description (50 characters), and the
            // "Description" column in Description2 (255 characters).
            mr.SetColumnField(0, "Description", FocusFAPInterfaces.FieldType.Nvarchar, 50);
            mr.SetColumnField(1, "Description2", FocusFAPInterfaces.FieldType.Nvarchar, 255);

            this.Cursor = Cursors.WaitCursor;
            mr.DataSource = Utilities.SharedRoutines.getMiscCodeList(Convert.ToInt32(key));

            // An empty list still shows one line, so the first code can be typed in.
            if (mr.RowCount == 0) mr.RowCount = 1;
            // These handlers make every grid action hit the database at once: line removal
            // deletes, a new line inserts, and cell validation updates.
            mr.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mr_LineValidating);
            mr.AfterNewLineAdded += new EventHandler<EventClasses.LineAdded_Event>(mr_AfterNewLineAdded);
            mr.LineRemoving += new EventHandler<EventClasses.RecLine_CancelEvent>(mr_LineRemoving);

            this.Cursor = Cursors.WaitCursor;
            // The loop stops one short of RowCount, so the last line stays fully editable. Earlier
            // rows with a non-blank Code have that cell locked; with RowCount 4, rows 0 to 2 are
            // checked.
            for (int i = 0; i < mr.RowCount - 1; i++)
            {
                if (mr.getRowValue(i, 0).ToString().Trim() != "")
                    mr.disableCell(i, 0);
            }
            this.Cursor = Cursors.Default;

            return mr;
        }

        /// <summary>
        /// Asks for confirmation only when the line's value is non-blank; a blank line is deleted
        /// without asking. The record is deleted by RecNo. Cancel is the inverse of the delete
        /// result, so a failed delete keeps the row in the grid, and a declined prompt cancels the
        /// removal.
        /// </summary>
        private void mr_LineRemoving(object sender, EventClasses.RecLine_CancelEvent e)
        {
            System.Windows.Forms.DialogResult _answer;
            if (e.ColumnValue.ToString().Trim() != "")
                _answer = Utilities.ErrorLogger.Confirm("This action will DELETE this record from database. Proceed?");
            else
                _answer = System.Windows.Forms.DialogResult.OK;

            if (_answer == System.Windows.Forms.DialogResult.OK)
            {
                e.Cancel = !db.Delete_DBRecord(e.TableName, "RecNo", e.RowKey, FocusFAPInterfaces.FieldType.Integer);
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// A database row is inserted as soon as the grid adds a line, with Type set from the
        /// grid's Tag. The generated key becomes the row key, so later updates and deletes find the
        /// record by RecNo.
        /// </summary>
        private void mr_AfterNewLineAdded(object sender, EventClasses.LineAdded_Event e)
        {
            EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;

            object _generatedKey = db.Insert_DBField(mr.DataTable, "Type", mr.Tag, FocusFAPInterfaces.FieldType.Integer, true);
            mr.SetRowKey(e.OriginatorIndex, _generatedKey);
        }

        /// <summary>
        /// Each validated cell is written straight to its field of the record whose RecNo is the
        /// row key. There is no batch save for grid edits.
        /// </summary>
        private void mr_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            bool _answer = db.Update_DBField("RecNo", e.RowKey, e.TableName, e.FieldName, e.ColumnValue, e.Field_Type);

            
            // Only the Code column gets extra handling. A non-blank value locks the cell against
            // later renaming; a blank one shows a tip and leaves the cell editable.
            if (e.ColumnIndex == 0)
            {
                EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;

                if (e.ColumnValue.ToString().Trim() != "")
                    mr.disableCell(e.RowIndex, 0);
                else
                    Utilities.ErrorLogger.ShowTip("You must enter the Code.", this);
            }
        }

        /// <summary>
        /// FillInsertHandlers, SaveRecord, Reset and IsModified hold no state of their own; their
        /// results come wholly from codeUnit.
        /// </summary>
        public void FillInsertHandlers(System.Collections.Generic.List<Database.QueryHandler> qhs)
		{
            codeUnit.FillInsertHandlers(qhs);
		}

		public bool SaveRecord()
		{
            return codeUnit.SaveRecord();
        }

		public void Reset()
		{
            codeUnit.Reset();
        }

        public bool IsModified
        {
            get { return codeUnit.IsModified; }
        }

        /// <summary>
        /// Both accessors throw, so any caller that reaches AccountCode through Library.Uniformity
        /// gets an exception.
        /// </summary>
        string Library.Uniformity.AccountCode
        {
            get
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Moves focus to the tree, and the success flag is discarded. Because this method hides
        /// Control.Focus with new, a call made through a Control reference runs the base method
        /// instead.
        /// </summary>
        public new void Focus()
        {
            bool _success = tvCodes.Focus();
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns imageList1, so disposing the container releases the image list along
			// with the other components.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Defaults_Codes_Misc));
            this.tvCodes = new Infragistics.Win.UltraWinTree.UltraTree();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.codeUnit = new NortaLor.Prefer_Defaults_Codes_Misc_Unit();
            ((System.ComponentModel.ISupportInitialize)(this.tvCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // tvCodes
            // 
            this.tvCodes.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tvCodes.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvCodes.HideSelection = false;
            this.tvCodes.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvCodes.Location = new System.Drawing.Point(0, 0);
            this.tvCodes.Name = "tvCodes";
            this.tvCodes.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Text = "Miscellaneous Code";
            this.tvCodes.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.tvCodes.Size = new System.Drawing.Size(205, 607);
            this.tvCodes.TabIndex = 2;
            this.tvCodes.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvCodes_AfterSelect);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(205, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 607);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "remove1.png");
            this.imageList1.Images.SetKeyName(1, "remove_16.png");
            // 
            // codeUnit
            // 
            this.codeUnit.BackColor = System.Drawing.Color.Transparent;
            this.codeUnit.Caption = "Miscellaneous Codes";
            this.codeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeUnit.Location = new System.Drawing.Point(209, 0);
            this.codeUnit.Name = "codeUnit";
            this.codeUnit.SelectedCode = -1;
            this.codeUnit.Size = new System.Drawing.Size(653, 607);
            this.codeUnit.TabIndex = 4;
            // 
            // Prefer_Defaults_Codes_Misc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.codeUnit);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.tvCodes);
            this.Name = "Prefer_Defaults_Codes_Misc";
            this.Size = new System.Drawing.Size(862, 607);
            this.Load += new System.EventHandler(this.Prefer_Defaults_Codes_Misc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvCodes)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
	}
}
