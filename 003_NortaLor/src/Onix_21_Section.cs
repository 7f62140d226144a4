/*
 * A user control for editing one ONIX 2.1 recipient's output settings: output folder and file
 * naming, tag style, test or live mode, FTP or email transmission, identifier lines, XPath rules
 * and allowed character ranges. OnixSection picks which setup runs, and only the RECIPIENT section
 * puts the addressee panel back and loads data, which happens when AccountCode is assigned.
 * LoadRecipient fills the controls from the first recipient row. SaveRecipient writes that row
 * back, then runs the rule and character rows as one transaction. Field edits go through
 * RaiseValueChanged, which sets the shared _modified flag. _ignoreTagCheck stops the tag-style
 * prompt while values are set by code.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using NortaLor.Properties;
using Utilities;
using ColumnHeader = EventClasses.ColumnHeader;
using TabItem = DevComponents.DotNetBar.TabItem;

#endregion

namespace NortaLor
{
    public class Onix_21_Section : UserControl
    {
        #region Declarations

        private const string _EMAIL_GROUP = "Email recipients";

        /// <summary>
        /// Raised by RaiseValueChanged after each tracked field edit, file-name popup change or
        /// identifier line validation.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raised only after the user confirms a save and SaveRecipient returns true.
        /// </summary>
        public event EventHandler RecipientSaved;
        /// <summary>
        /// The Tupple sent carries the account code in both of its positions.
        /// </summary>
        public event EventHandler<Tupple> BuildRequested;

        /// <summary>
        /// One data object per control instance; the AccountCode setter keeps its StockCode in step
        /// with the account code.
        /// </summary>
        private readonly ONIX2_1 DataController = new ONIX2_1();
        /// <summary>
        /// Release-specific helper that supplies the section setup, the identifier recorder, the
        /// release type for rule queries and the product template for the rule editor.
        /// </summary>
        private Onix_Release onixRelease;
        /// <summary>
        /// Backing field for AccountCode; it starts empty, so SaveRecipient refuses to save until
        /// an account is assigned.
        /// </summary>
        private string stock_code = "";
        /// <summary>
        /// Decides which branch SetupONIXSection takes and whether setting AccountCode validates a
        /// stock code or loads a recipient.
        /// </summary>
        private ONIX_Sections section;
        /// <summary>
        /// Set by RaiseValueChanged and by the release's ValueChanged; only the IsModified setter
        /// clears it.
        /// </summary>
        private bool _modified;

        /// <summary>
        /// The File_* fields hold the file naming settings between LoadRecipient, the naming popup
        /// and SaveRecipient; SaveRecipient reads these fields, not any popup control.
        /// </summary>
        private string File_Prefix = "";
        private string File_Extension = "";
        private bool File_Sequential;
        private bool File_JulianDated;
        private bool File_CalendarDated;
        private bool File_OrdinalDated;

        /// <summary>
        /// A single rule editor reused for every rule tab; it is created on the first link click
        /// and kept afterwards.
        /// </summary>
        private Onix_Rule ctrlRule;
        /// <summary>
        /// True while LoadRecipient or the tag-style revert sets cboTagStyle by code, so
        /// cboTagStyle_ValueChanged neither prompts nor writes to the database.
        /// </summary>
        private bool _ignoreTagCheck;
        #endregion

        #region Constructors
        /// <summary>
        /// Handlers subscribed to the same event run in the order they are added, so a tag style
        /// change first marks the control modified and then asks for confirmation.
        /// </summary>
        public Onix_21_Section()
        {
            InitializeComponent();
            cboFolder.ValueChanged += Recipient_ValueChanged;
            txtDate.ValueChanged += Recipient_ValueChanged;
            txtNote.ValueChanged += Recipient_ValueChanged;
            txtRepeat.ValueChanged += Recipient_ValueChanged;
            txtSeqNo.ValueChanged += Recipient_ValueChanged;
            cboTagStyle.ValueChanged += Recipient_ValueChanged;
            ftpLogin1.ValueChanged += Recipient_ValueChanged;
            cboEncode.SelectedIndexChanged += Recipient_ValueChanged;
            cboTagStyle.ValueChanged += cboTagStyle_ValueChanged;
            cboVIA.ValueChanged += cboVIA_ValueChanged;

            // Enter in the first code box moves focus to the second box; Enter in the second box
            // clicks btnAdd.
            txtCode1.TextBox.KeyDown += TextBox1_KeyDown;
            txtCode2.TextBox.KeyDown += TextBox2_KeyDown;

            trRules.AfterNewLineAdded += trRules_AfterNewLineAdded;
            trRules.LineValueChanged += trRules_LineValueChanged;
            trRules.LinkClicked += trRules_LinkClicked;
            trRules.LineRemoved += trRules_LineRemoved;

            // All three expandable groups share one handler that recomputes the transmission group
            // height.
            ultraExpandableGroupBox1.ExpandedStateChanged += ultraExpandableGroupBox_ExpandedStateChanged;
            ultraExpandableGroupBox2.ExpandedStateChanged += ultraExpandableGroupBox_ExpandedStateChanged;
            ultraExpandableGroupBox3.ExpandedStateChanged += ultraExpandableGroupBox_ExpandedStateChanged;

            Load += Stock_Onix_Load;

            VisibleChanged += Onix_21_Section_VisibleChanged;
            Disposed += Onix_21_Section_VisibleChanged;

            // Removes pnlAddressee, which InitializeComponent added. SetupAdresseeSection adds it
            // back, so only the RECIPIENT section shows the panel.
            Controls.Clear();
            // Assigned to the field directly rather than through OnixRelease, so this instance's
            // ValueChanged is not subscribed and no section setup runs here.
            onixRelease = new Onix_Release_21();
        }
        #endregion

        #region EventHandlers
        private void ultraExpandableGroupBox_ExpandedStateChanged(object sender, EventArgs e)
        {
            ResizeTransmissionHeight();
        }

        /// <summary>
        /// Runs only while the transmission group is expanded. The 55% is truncated to an integer
        /// before subtracting: a 635 pixel panel with the group top at 199 gives (int)349.25 = 349,
        /// and 349 − 199 = 150.
        /// </summary>
        private void ResizeTransmissionHeight()
        {
            if (ultraExpandableGroupBox3.Expanded)
            {
                int ht = (int)(0.55 * pnlAddressee.Height) - ultraExpandableGroupBox3.Top;
                ultraExpandableGroupBox3.Height = ht;
            }
        }

        /// <summary>
        /// Checks run in order and the first failure cancels the add: any comma, then more than 100
        /// characters, then the format check; a 101-character entry with no comma stops at the
        /// length check.
        /// </summary>
        private void tsEmails_TaskItemAdding(object sender, TuppleCancel e)
        {
            if (e.Text.IndexOf(',') >= 0)
            {
                ErrorLogger.Prompt("Commas are not allowed in an email address.");
                e.Cancel = true;
                return;
            }
            if (e.Text.Length > 100)
            {
                ErrorLogger.Prompt("Sorry, an email address can not contain more than 100 characters.");
                e.Cancel = true;
                return;
            }

            if (!EmailWeb.isValidEmail(e.Text))
            {
                ErrorLogger.Prompt("Invalid email address.");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Key 0 is "By FTP" and key 1 is "By Email" in the designer items; any other value leaves
        /// the caption unchanged. Exceptions are swallowed.
        /// </summary>
        private void cboVIA_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cboVIA.IntegerValue)
                {
                    case 0:
                        ultraExpandableGroupBox3.Text = "File transmission details - Actual onix files will be uploaded to the ftp site.";
                        break;
                    case 1:
                        ultraExpandableGroupBox3.Text = "File transmission details - Zipped onix file will be emailed to the recipients.";
                        break;
                }
                ResizeTransmissionHeight();
            }
            catch { }
        }


        /// <summary>
        /// The match ignores case. Only ISO-8859-1 replaces the allowed list, with 0x20–0x7F and
        /// 0xA0–0xFF; any other encoding leaves the list as it is. This handler is attached in
        /// Onix_21_Section_Load, not in the constructor.
        /// </summary>
        private void cboEncode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty((string)cboEncode.SelectedItem))
            {
                string s = cboEncode.SelectedItem.ToString().ToUpperInvariant();
                switch (s)
                {
                    case "ISO-8859-1":
                        onix_AllowedChars1.Clear();
                        onix_AllowedChars1.AddAsciiRange(0x20, 0x7F);
                        onix_AllowedChars1.AddAsciiRange(0xA0, 0xFF);
                        onix_AllowedChars1.DisplayChars_Async();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Confirming writes the tag style to the database at once, without waiting for Save, and
        /// replaces both HEADER and PRODUCTS rules with defaults. Declining puts back the stored
        /// style with the flag raised, so the revert does not prompt again; Recipient_ValueChanged
        /// still runs for that revert.
        /// </summary>
        private void cboTagStyle_ValueChanged(object sender, EventArgs e)
        {
            if (_ignoreTagCheck)
            { }
            else
            {
                if (ErrorLogger.ConfirmTrue("You have changed the style of onix tags used for creating output files.<br/>The recipient's tag style will be immediately updated in the database and<br/> the recipient's rules will be replaced with the default rules in order to comply with this change.<br/><br/>Proceed?"))
                {
                    bool ok = DataController.UpdateRecipientTagStyle(AccountCode, cboTagStyle.IntegerValue);
                    DataController.AddDefaultRules(AccountCode, OnixScreenType.HEADER);
                    DataController.AddDefaultRules(AccountCode, OnixScreenType.PRODUCTS);
                    RestoreRules();
                }
                else
                {
                    _ignoreTagCheck = true;
                    cboTagStyle.Value = DataController.getRecipient_TagStyle(AccountCode).ToString();
                    _ignoreTagCheck = false;
                }
            }
        }

        /// <summary>
        /// Closes the editor tab before rebinding, so no open tab refers to a row of the replaced
        /// rule data.
        /// </summary>
        private void RestoreRules()
        {
            ClearTabRules();
            trRules.DataSource = DataController.get_OnixRecipient_Rules(AccountCode, onixRelease.getReleaseType());
        }

        /// <summary>
        /// ClearTabRules drops every tab, but at most one rule tab is open at a time, so this only
        /// closes the tab for the removed row.
        /// </summary>
        private void trRules_LineRemoved(object sender, RecLine_Event e)
        {
            if (tabRules.Tabs[e.RowKey.ToString()] != null)
            {
                ClearTabRules();
            }
        }

        /// <summary>
        /// Highlights only the clicked row. An existing tab for that row key is simply selected.
        /// Otherwise the shared editor is created once, with a single ValueChanged subscription, or
        /// detached from its previous tab, loaded from the row's cells and shown in a new tab named
        /// by the row key.
        /// </summary>
        private void trRules_LinkClicked(object sender, RecLine_Event e)
        {
            for (int i = 0; i < trRules.RowCount; i++)
            {
                if (i != e.RowIndex)
                    trRules.clearRowStyle(i, true);
                else
                    trRules.setRowStyle(e.RowIndex, true, Color.LightSteelBlue);
            }
            if (tabRules.Tabs[e.RowKey.ToString()] == null)
            {
                if (ctrlRule == null)
                {
                    ctrlRule = new Onix_Rule();
                    ctrlRule.ValueChanged += ctrl_ValueChanged;
                    ctrlRule.Dock = DockStyle.Fill;
                    ctrlRule.SetupOnixMenus(onixRelease.ProductFileTemplate);
                }
                else
                    ClearTabRules();

                // The row stores the action as a number, converted to the Onix_Action enum here
                // and back to int in ctrl_ValueChanged.
                ctrlRule.Rule_Action = (Onix_Action)Convert.ToInt32(trRules.GetCellValue(e.RowIndex, "Action"));
                ctrlRule.Rule_ReplaceWith = trRules.GetCellValue(e.RowIndex, "Replace").ToString();
                ctrlRule.Rule_SearchTag = trRules.GetCellValue(e.RowIndex, "SearchTag").ToString();
                ctrlRule.Rule_SearchValue = trRules.GetCellValue(e.RowIndex, "SearchValue").ToString();
                ctrlRule.Rule_Subject = trRules.GetCellValue(e.RowIndex, "Subject").ToString();
                ctrlRule.Rule_StockCriteria = trRules.GetCellValue(e.RowIndex, "Filter").ToString();
                // The grid keeps a not-equal flag while the editor exposes equality, so the value
                // is inverted here and again on write-back.
                ctrlRule.Rule_EqualTo = !SharedRoutines.ToBoolean(trRules.GetCellValue(e.RowIndex, "NotEqual").ToString());
                // ctrl_ValueChanged uses this row key to find which grid row to update.
                ctrlRule.Tag = e.RowKey;

                tabRules.Controls.Add(ctrlRule);

                TabItem tab = new TabItem();
                tab.Name = e.RowKey.ToString();
                // Column 2 is the "Rule Description" column: Apply is 0, Edit is 1.
                tab.Text = trRules.GetCellValue(e.RowIndex, 2).ToString();
                tab.AttachedControl = ctrlRule;
                int tabAmt = tabRules.Tabs.Add(tab);
                tabRules.SelectedTab = tab;
            }
            else
            {
                tabRules.SelectedTab = tabRules.Tabs[e.RowKey.ToString()];
            }
        }

        /// <summary>
        /// Detaches the shared editor without disposing it. Its fields keep the last rule's values
        /// until the next link click overwrites them.
        /// </summary>
        private void ClearTabRules()
        {
            if (ctrlRule != null)
            {
                tabRules.Controls.Remove(ctrlRule);
            }
            tabRules.Tabs.Clear();
        }


        /// <summary>
        /// A negative index means the row no longer exists, and nothing is written. Every field is
        /// copied back, so the grid, which SaveRecipient persists, always matches the editor.
        /// </summary>
        private void ctrl_ValueChanged(object sender, EventArgs e)
        {
            Onix_Rule ctrl = (Onix_Rule)sender;
            int ixChange = trRules.getRowIndex(ctrl.Tag);
            if (ixChange >= 0)
            {
                trRules.SetCellValue("Action", ixChange, (int)ctrl.Rule_Action);
                trRules.SetCellValue("Replace", ixChange, ctrl.Rule_ReplaceWith);
                trRules.SetCellValue("SearchTag", ixChange, ctrl.Rule_SearchTag);
                trRules.SetCellValue("SearchValue", ixChange, ctrl.Rule_SearchValue);
                trRules.SetCellValue("Subject", ixChange, ctrl.Rule_Subject);
                trRules.SetCellValue("Filter", ixChange, ctrl.Rule_StockCriteria);
                trRules.SetCellValue("NotEqual", ixChange, !ctrl.Rule_EqualTo);
            }
        }


        /// <summary>
        /// Keeps the tab caption in step when the description column (index 2) is edited.
        /// Exceptions are swallowed.
        /// </summary>
        private void trRules_LineValueChanged(object sender, RecLine_Event e)
        {
            try
            {
                if (e.ColumnIndex == 2)
                {
                    TabItem tb = tabRules.Tabs[e.RowKey.ToString()];
                    if (tb != null) tb.Text = e.ColumnText;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The new GUID becomes the row's RuleID, which the designer sets as the grid's PrimaryKey.
        /// Column 0 (Apply) is set true, so a new rule starts enabled. The key is handed back
        /// through OriginatorKey.
        /// </summary>
        void trRules_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            string s = Guid.NewGuid().ToString();
            trRules.setRowValue(e.OriginatorIndex, 0, "true");
            trRules.SetCellValue("RuleID", e.OriginatorIndex, s);
            e.OriginatorKey = s;
            ClearTabRules();
        }
        private void TextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd.RaiseClick();
            }
        }
        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCode2.Focus();
            }
        }

        private void Onix_21_Section_VisibleChanged(object sender, EventArgs e)
        { }
        private void Recipient_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        /// <summary>
        /// The flag is set even when nobody subscribes to ValueChanged.
        /// </summary>
        private void RaiseValueChanged()
        {
            _modified = true;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion

        #region ControlEventHandling

        #region MenuHandling
        #endregion

        #region OptionItemHandling
        #endregion

        #region EditorHandling

        #endregion

        #region Form Events

        private void Stock_Onix_Load(object sender, EventArgs e)
        { }
        #endregion

        #endregion

        #region Control Methods

        /// <summary>
        /// Does nothing when no release is set. ADDRESSEE has no setup. SERIES and RESISTER_SERIES
        /// share one setup. RECIPIENT builds the addressee panel and shows the rules load/store bar
        /// only when the stored user passes the admin check.
        /// </summary>
        private void SetupONIXSection()
        {
            if (onixRelease == null) return;

            switch (section)
            {
                case ONIX_Sections.ADDRESSEE:
                    break;
                case ONIX_Sections.HEADER:
                    onixRelease.SetupHeaderSection(this);
                    break;
                case ONIX_Sections.PRODUCTS:
                    onixRelease.SetupProductSection(this, Resources.Select);
                    break;
                case ONIX_Sections.SERIES:
                case ONIX_Sections.RESISTER_SERIES:
                    onixRelease.SetupSeriesSection(this);
                    break;
                case ONIX_Sections.RECIPIENT:
                    SetupAdresseeSection();
                    bar1.Visible = SharedRoutines.IsAdminPass(DatabaseHandlers.USERID, DatabaseHandlers.USERPWD);
                    break;
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The setter pushes the current stock code into the new release, subscribes to its
        /// ValueChanged so release edits mark the control modified, and reruns the section setup.
        /// </summary>
        internal Onix_Release OnixRelease
        {
            get { return onixRelease; }
            set
            {
                onixRelease = value;
                if (onixRelease != null)
                {
                    onixRelease.StockCode = stock_code;
                    onixRelease.ValueChanged += onixRelease_ValueChanged;
                }
                SetupONIXSection();
            }
        }

        private void onixRelease_ValueChanged(object sender, EventArgs e)
        {
            _modified = true;
        }

        /// <summary>
        /// Set OnixSection before this property: the section decides whether a non-blank code is
        /// checked as a stock code (PRODUCTS, where an invalid code becomes "") or whether the
        /// recipient is loaded (RECIPIENT). The load result is ignored.
        /// </summary>
        public string AccountCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                DataController.StockCode = stock_code;
                if (onixRelease != null)
                {
                    onixRelease.StockCode = stock_code;
                }

                if (section == ONIX_Sections.PRODUCTS)
                {
                    if (stock_code.Trim() != "")
                    {
                        if (!DataController.IsValidStock(stock_code))
                        {
                            stock_code = "";
                        }
                    }

                    SetupONIXSection();

                }
                else if (section == ONIX_Sections.RECIPIENT)
                {
                    bool ok = LoadRecipient();
                }
            }
        }


        /// <summary>
        /// For RECIPIENT the setup adds the identifier recorder that LoadRecipient reads as
        /// gbIdentifier.Controls[0], so this must be set before AccountCode triggers a load.
        /// </summary>
        public ONIX_Sections OnixSection
        {
            get { return section; }
            set
            {
                section = value;
                SetupONIXSection();
            }
        }
        #endregion

        #region File Naming
        /// <summary>
        /// The popup is filled from the File_* fields with a 50-character prefix limit. Edits flow
        /// back live through fns_ValueChanged, and the popup closes when it loses activation.
        /// </summary>
        private void lnkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileNameDefinition fns = new FileNameDefinition();
            fns.PrefixMaximumLength = 50;
            fns.Extension = File_Extension;
            fns.UseJulianDate = File_JulianDated;
            fns.UseCalendarDate = File_CalendarDated;
            fns.UseOrdinalDate = File_OrdinalDated;
            fns.Prefix = File_Prefix;
            fns.UseSequenceNumbers = File_Sequential;

            fns.Dock = DockStyle.Fill;
            fns.Padding = new Padding(5, 5, 5, 5);

            fns.ValueChanged += fns_ValueChanged;

            frmPopup popup = new frmPopup();
            popup.Text = "File name definition ...";
            popup.setMainControl(fns, 600, 90);
            popup.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            popup.Deactivate += frm_Deactivate;

            popup.ShowBalloon(lnkFile);
        }

        /// <summary>
        /// Copies every naming setting and the preview text out of the popup, then marks the
        /// control modified.
        /// </summary>
        private void fns_ValueChanged(object sender, EventArgs e)
        {
            FileNameDefinition ctrl = (FileNameDefinition)sender;
            lblFile.Text = ctrl.Value;
            File_Extension = ctrl.Extension;
            File_JulianDated = ctrl.UseJulianDate;
            File_CalendarDated = ctrl.UseCalendarDate;
            File_Prefix = ctrl.Prefix;
            File_Sequential = ctrl.UseSequenceNumbers;
            File_OrdinalDated = ctrl.UseOrdinalDate;
            RaiseValueChanged();
        }

        /// <summary>
        /// Closing on deactivation is the only way the popup is dismissed; no values are lost
        /// because each change was already copied.
        /// </summary>
        private void frm_Deactivate(object sender, EventArgs e)
        {
            frmPopup frm = (frmPopup)sender;
            frm.Close();
        }
        #endregion

        #region Data Management

        /// <summary>
        /// Returns true only when the first table has at least one row. The account email and the
        /// identifier grid are set before that check, so they change even when false is returned.
        /// Any exception is reported and gives false.
        /// </summary>
        public bool LoadRecipient()
        {
            // Raised for the whole load so that setting cboTagStyle from the row does not trigger
            // the confirm-and-reset path.
            _ignoreTagCheck = true;

            try
            {
                txtEmail.Value = DataController.SALES.getDealerEmail(AccountCode);
                TreeRecorder mr = (TreeRecorder)gbIdentifier.Controls[0];
                mr.DataSource = DataController.getRecipient_ID_Records(AccountCode);
                mr.LineValidating += mr_LineValidating;

                DataSet ds = DataController.get_OnixRecipients(AccountCode);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            cboFolder.Value = dr["Folder"].ToString();

                            txtDate.Value = dr["FileDate"].ToString();

                            txtNote.Value = dr["Note"].ToString();
                            txtRepeat.Value = dr["RepeatNo"].ToString();
                            txtSeqNo.Value = dr["FileSeqNo"].ToString();
                            cboEncode.Text = dr["ISO_Set_Name"].ToString();
                            cboTagStyle.Value = dr["TagStyle"].ToString();
                            chkAccents.Value = dr["SubstituteAccents"].ToString();
                            chkLeave.Value = dr["LeaveFile"].ToString();
                            cboVIA.Value = dr["TransmissionMethod"].ToString();
                            txtEmailBody.Value = dr["EmailBody"].ToString();

                            ftpLogin1.ftpAddress = dr["ftpAddress"].ToString();
                            ftpLogin1.ftpFolder = dr["ftpFolder"].ToString();
                            ftpLogin1.ftpPassword = dr["ftpPassword"].ToString();
                            ftpLogin1.ftpUserName = dr["ftpUserID"].ToString();
                            File_Extension = dr["FileSuffix"].ToString();
                            // Convert.ToBoolean on a string accepts only "True" or "False" in any
                            // case; any other text throws FormatException and ends in the catch
                            // below with false.
                            File_JulianDated = Convert.ToBoolean(dr["UseJulianDate"].ToString());
                            File_CalendarDated = Convert.ToBoolean(dr["UseCalendar"].ToString());
                            File_Prefix = dr["FilePefix"].ToString();
                            File_Sequential = Convert.ToBoolean(dr["PadSeqNo"].ToString());
                            File_OrdinalDated = Convert.ToBoolean(dr["UseOrdinal"].ToString());

                            // Raising the click runs btnLive_Click or btnTest_Click, which copy
                            // that item's caption and tooltip onto btnMode.
                            if (Convert.ToBoolean(dr["Onix_Live"].ToString()))
                            {
                                btnLive.RaiseClick();
                            }
                            else
                            {
                                btnTest.RaiseClick();
                            }
                            // A throwaway naming control used only to compute the preview text,
                            // then disposed.
                            FileNameDefinition fns = new FileNameDefinition();
                            fns.Extension = File_Extension;
                            fns.UseJulianDate = File_JulianDated;
                            fns.UseCalendarDate = File_CalendarDated;
                            fns.UseSequenceNumbers = File_Sequential;
                            fns.UseOrdinalDate = File_OrdinalDated;
                            fns.Prefix = File_Prefix;
                            lblFile.Text = fns.Value;
                            fns.Dispose();

                            // Tabs are closed before the rules are rebound for the current release
                            // type.
                            ClearTabRules();
                            trRules.DataSource = DataController.get_OnixRecipient_Rules(AccountCode,
                                                                                        onixRelease.getReleaseType());
                            onix_AllowedChars1.DataSource = DataController.get_OnixRecipient_Chars(AccountCode);
                            // Reset here because the return skips the reset at the end of the
                            // method.
                            _ignoreTagCheck = false;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            _ignoreTagCheck = false;
            return false;
        }

        /// <summary>
        /// Any validated identifier line counts as a modification.
        /// </summary>
        private void mr_LineValidating(object sender, RecLine_CancelEvent e)
        {
            RaiseValueChanged();
        }

        /// <summary>
        /// Loads the encoding choices and builds the identifier recorder over the ONIX_Recipient_ID
        /// table inside gbIdentifier. It then adds back pnlAddressee, which the constructor
        /// removed.
        /// </summary>
        private void SetupAdresseeSection()
        {
            SharedRoutines.PopulateCombo(SharedRoutines.getXmlEncodingStyles(), cboEncode);
            MultipleRecorder addrIDrecorder = onixRelease.getAddresseeIdentifier();
            addrIDrecorder.BorderStyle = BorderStyle.None;
            addrIDrecorder.DataTable = "ONIX_Recipient_ID";
            TreeRecorder ctrl = new TreeRecorder(addrIDrecorder);
            ctrl.Dock = DockStyle.Fill;
            ctrl.Title = "ONIX 2.1 Recipient Identifier <b>[Auto-Save Only]</b>";
            gbIdentifier.Controls.Add(ctrl);


            this.Controls.Add(pnlAddressee);

        }

        /// <summary>
        /// Needs a non-empty account that exists as a recipient. The recipient row update runs
        /// first, before and outside the transaction below, so its changes stand even if the
        /// transaction returns false. Missing rules for the release type are then replaced by
        /// defaults and reloaded, and the method returns true whatever the reload returns.
        /// </summary>
        public bool SaveRecipient()
        {
            if (AccountCode == "" || !DataController.RecipientExists(AccountCode))
            {
                ErrorLogger.Prompt("Unspecified/Invalid onix recipient account.");
                return false;
            }
            string s = "";

            if (s.Length > 1000)
            {
                ErrorLogger.Prompt("Too many recipient emails specified.");
                return false;
            }

            if (DataController.UpdateRecipient(AccountCode, cboFolder.Value,
                                                File_Prefix, File_Extension, File_Sequential, File_JulianDated,
                                                File_CalendarDated, txtSeqNo.IntegerValue, txtRepeat.IntegerValue, txtDate.Value,
                                                cboTagStyle.IntegerValue, ftpLogin1.ftpAddress, ftpLogin1.ftpFolder,
                                                ftpLogin1.ftpUserName, ftpLogin1.ftpPassword,
                                                false, false,
                                                false, cboEncode.Text,
                                                btnLive.Checked, chkAccents.BooleanValue, cboVIA.IntegerValue, chkLeave.BooleanValue,
                                                txtEmailBody.Value, File_OrdinalDated))
            {
                List<QueryHandler> qrs = new List<QueryHandler>();
                // Hidden headers supply the company, account and release-type key values that the
                // grid does not show as columns.
                trRules.HiddenHeaders = new ColumnHeader[]
                                        {
                                            new ColumnHeader("CompanyRecNo", FieldType.NUMERIC, DatabaseHandlers.CompanyCode),
                                            new ColumnHeader("AcctCode", FieldType.CHAR, AccountCode),
                                            new ColumnHeader("OnixType", FieldType.NUMERIC, (int)onixRelease.getReleaseType())
                                        };
                trRules.FillInsertHandlers(qrs, true);

                DataSet ds = onix_AllowedChars1.DataSource;
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        // Replace-all: one DELETE for this account and company, then one INSERT
                        // per row, with column 0 as FromCode and column 1 as ToCode. A table with
                        // two rows gives one DELETE then two INSERTs.
                        QueryHandler qr = new QueryHandler("Onix_Recipient_Chars", QueryType.DELETE);
                        qr.AddWhereClause(Relation.NONE, Brackets.NONE, "AcctCode", Condition.EQUAL_TO, AccountCode, Brackets.NONE, FieldType.CHAR);
                        qr.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.NUMERIC);

                        qrs.Add(qr);

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            qr = new QueryHandler("Onix_Recipient_Chars", QueryType.INSERT);
                            qr.AddParameter("AcctCode", AccountCode, FieldType.CHAR);
                            qr.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC);
                            qr.AddParameter("FromCode", dr[0], FieldType.NUMERIC);
                            qr.AddParameter("ToCode", dr[1], FieldType.NUMERIC);
                            qrs.Add(qr);
                        }
                    }
                }


                // Rule inserts and character rows succeed or fail together in this one
                // transaction.
                bool ok = DataController.DATABASE.ExecuteTransaction(qrs);
                if (!ok)
                    return false;
                if (!DataController.RecipientRulesExists(AccountCode, onixRelease.getReleaseType()))
                {
                    DataController.AddDefaultRules(AccountCode, onixRelease.getReleaseType());
                    ok = LoadRecipient();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validating the form first lets the control that is losing focus commit its value before
        /// the fields are read for saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                bool ok = this.FindForm().Validate();
            }

            if (ErrorLogger.ConfirmTrue("About to save your entries. Proceed?"))
            {
                if (SaveRecipient())
                {
                    RaiseRecipientSaved();
                    ErrorLogger.ShowTip("Successfully saved.", bar2);
                }
            }
        }

        private void RaiseRecipientSaved()
        {
            if (RecipientSaved != null)
                RecipientSaved(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reloading replaces unsaved edits with the stored values.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to reload data entries... Proceed?"))
            {
                bool ok = LoadRecipient();
            }
        }

        /// <summary>
        /// btnMode mirrors whichever of the Test and Live items was clicked; SaveRecipient reads
        /// btnLive.Checked for the live flag.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            btnMode.Text = btnTest.Text;
            btnMode.Tooltip = btnTest.Tooltip;
        }

        private void btnLive_Click(object sender, EventArgs e)
        {
            btnMode.Text = btnLive.Text;
            btnMode.Tooltip = btnLive.Tooltip;
        }

        /// <summary>
        /// A blank path means the dialog was cancelled. The grid layout is wrapped in a RULES root
        /// with a UTF-8 declaration, which is the shape btnRead_Click expects.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            string s = Utilities.SharedRoutines.getFileToSave(new string[] { "xml" }, Utilities.SharedRoutines.DocumentPath);
            if (s.Trim() != "")
            {
                string txt = trRules.getLayoutXML(null);
                txt = string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><RULES>{0}</RULES>", txt);
                CommonRoutines.WriteToFile(s, txt, false);
            }
        }

        /// <summary>
        /// The XmlResolver is null so that no external resources are fetched during Load. The root
        /// name must be RULES in any case. An empty RULES element has no FirstChild, and the
        /// resulting exception is reported by HandleError.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            string s = Utilities.SharedRoutines.getFileToOpen(new string[] { "xml" }, Utilities.SharedRoutines.DocumentPath);
            if (s.Trim() != "")
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(s);
                    if (doc.DocumentElement.Name.ToUpperInvariant() != "RULES")
                        throw new Exception("Invalid Onix Rules File.");

                    trRules.LoadLayoutXML(doc.DocumentElement.FirstChild.ParentNode, null);
                }
                catch (Exception err)
                {
                    CommonRoutines.HandleError(err, false);
                }
            }
        }

        /// <summary>
        /// Setting false here is the only way to clear the flag; saving and loading do not reset
        /// it.
        /// </summary>
        internal bool IsModified
        {
            get { return _modified; }
            set { _modified = value; }
        }
        #endregion

        /// <summary>
        /// The encoding handler is attached only once the control loads, unlike the handlers wired
        /// in the constructor.
        /// </summary>
        private void Onix_21_Section_Load(object sender, EventArgs e)
        {
            cboEncode.SelectedIndexChanged += cboEncode_SelectedIndexChanged;
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        { }

        private void txtDate_Load(object sender, EventArgs e)
        { }

        /// <summary>
        /// Nothing happens when no listener is subscribed.
        /// </summary>
        private void btnBuild_Click(object sender, EventArgs e)
        {
            if (BuildRequested != null)
                BuildRequested(this, new Tupple(AccountCode, AccountCode));
        }

        /// <summary>
        /// Writes defaults only for the current release type, unlike the tag-style change, which
        /// resets both HEADER and PRODUCTS, and then reloads.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to restore the xpath rules to default values. Proceed?"))
            {
                DataController.AddDefaultRules(AccountCode, onixRelease.getReleaseType());
                LoadRecipient();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole layout. The rules grid column order matters: code relies on Apply at
        /// index 0 and Description at index 2, only those first three columns are visible, and
        /// RuleID is the primary key of Onix_Recipient_Rules. The Allowed Characters tab and the
        /// rules load/store bar start hidden. Both combo boxes use keys "0" and "1".
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Onix_21_Section));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbIdentifier = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trRules = new Library.TreeRecorder();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRead = new DevComponents.DotNetBar.ButtonItem();
            this.btnStore = new DevComponents.DotNetBar.ButtonItem();
            this.tabRules = new DevComponents.DotNetBar.TabControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.onix_AllowedChars1 = new Onix_AllowedChars();
            this.ftpLogin1 = new Library.FTPLogin();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCode1 = new DevComponents.DotNetBar.TextBoxItem();
            this.txtCode2 = new DevComponents.DotNetBar.TextBoxItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.pnlAddressee = new DevComponents.DotNetBar.PanelEx();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtEmailBody = new Library.EntryPack();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtEmail = new Library.EntryPack();
            this.chkLeave = new Library.EntryPack();
            this.cboVIA = new Library.EntryPack();
            this.chkAccents = new Library.EntryPack();
            this.btnMode = new DevComponents.DotNetBar.ButtonX();
            this.btnTest = new DevComponents.DotNetBar.ButtonItem();
            this.btnLive = new DevComponents.DotNetBar.ButtonItem();
            this.cboTagStyle = new Library.EntryPack();
            this.txtNote = new Library.EntryPack();
            this.txtDate = new Library.EntryPack();
            this.txtRepeat = new Library.EntryPack();
            this.txtSeqNo = new Library.EntryPack();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblFile = new Infragistics.Win.Misc.UltraLabel();
            this.lnkFile = new System.Windows.Forms.LinkLabel();
            this.cboFolder = new Library.EntryPack();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.btnRestore = new DevComponents.DotNetBar.ButtonItem();
            this.btnBuild = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cboEncode = new DevComponents.DotNetBar.ComboBoxItem();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRules)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.pnlAddressee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gbIdentifier);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(871, 251);
            // 
            // gbIdentifier
            // 
            this.gbIdentifier.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbIdentifier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIdentifier.Location = new System.Drawing.Point(0, 0);
            this.gbIdentifier.Name = "gbIdentifier";
            this.gbIdentifier.Size = new System.Drawing.Size(871, 251);
            this.gbIdentifier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.gbIdentifier.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gbIdentifier.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gbIdentifier.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gbIdentifier.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gbIdentifier.Style.GradientAngle = 90;
            this.gbIdentifier.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelEx1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(871, 251);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(871, 251);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trRules);
            this.splitContainer1.Panel1.Controls.Add(this.bar1);
            this.splitContainer1.Panel2.Controls.Add(this.tabRules);
            this.splitContainer1.Size = new System.Drawing.Size(871, 251);
            this.splitContainer1.SplitterDistance = 324;
            this.splitContainer1.TabIndex = 0;
            // 
            // trRules
            // 
            this.trRules.AnchorPoint = new System.Drawing.Point(0, 0);
            this.trRules.BackColor = System.Drawing.Color.Transparent;
            this.trRules.BorderVisible = true;
            this.trRules.CancelButtonVisible = false;
            this.trRules.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Apply";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.CHECKBOX;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader1.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Apply";
            columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 40;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.LINK;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader2.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Edit";
            columnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "Edit Rule";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 70;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Description";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.TEXTBOX;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader3.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 255;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = 999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Rule Description";
            columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "New Rule";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "Action";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.NONE;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader4.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Action";
            columnHeader4.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "0";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = false;
            columnHeader4.Width = 150;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "Replace";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.NONE;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader5.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = 999999999L;
            columnHeader5.NumericMinimum = 0L;
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Replace";
            columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = false;
            columnHeader5.Width = 150;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.DataFieldName = "SearchTag";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
            columnHeader6.Editor = EventClasses.EditControl.NONE;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader6.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = 999999999L;
            columnHeader6.NumericMinimum = 0L;
            columnHeader6.SelectedIndex = -1;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "SearchTag";
            columnHeader6.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = false;
            columnHeader6.Width = 150;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.DataFieldName = "SearchValue";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
            columnHeader7.Editor = EventClasses.EditControl.NONE;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader7.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = 999999999L;
            columnHeader7.NumericMinimum = 0L;
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "SearchValue";
            columnHeader7.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = false;
            columnHeader7.Width = 150;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.DataFieldName = "Subject";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader8.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader8.DropdownValues")));
            columnHeader8.Editor = EventClasses.EditControl.NONE;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader8.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = 999999999L;
            columnHeader8.NumericMinimum = 0L;
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Subject";
            columnHeader8.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = false;
            columnHeader8.Width = 150;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.DataFieldName = "StockFilter";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader9.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader9.DropdownValues")));
            columnHeader9.Editor = EventClasses.EditControl.NONE;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader9.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader9.HasDecimalPlaces = false;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = 999999999L;
            columnHeader9.NumericMinimum = 0L;
            columnHeader9.SelectedIndex = -1;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Filter";
            columnHeader9.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = false;
            columnHeader9.Width = 150;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = false;
            columnHeader10.DataFieldName = "RuleID";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader10.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader10.DropdownValues")));
            columnHeader10.Editor = EventClasses.EditControl.NONE;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader10.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "";
            columnHeader10.Lookup_DescriptionFieldName = "";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = null;
            columnHeader10.Lookup_TableName = "";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = 0D;
            columnHeader10.NumericMaximum = 999999999L;
            columnHeader10.NumericMinimum = 0L;
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "RuleID";
            columnHeader10.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = false;
            columnHeader10.Width = 150;
            columnHeader11.AutoSearchFields = null;
            columnHeader11.Compulsory = false;
            columnHeader11.DataFieldName = "NotEqualTo";
            columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN;
            columnHeader11.DateDefault = "01/01/1900 00:00:00";
            columnHeader11.DecimalPlaces = 2;
            columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader11.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader11.DropdownValues")));
            columnHeader11.Editor = EventClasses.EditControl.CHECKBOX;
            columnHeader11.Enabled = true;
            columnHeader11.File_Filter = "*";
            columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            columnHeader11.FinderType = EventClasses.FinderPadType.NONE;
            columnHeader11.HasDecimalPlaces = false;
            columnHeader11.Lookup_CanCreate = false;
            columnHeader11.Lookup_CodeFieldName = "";
            columnHeader11.Lookup_DescriptionFieldName = "";
            columnHeader11.Lookup_Filter = "";
            columnHeader11.Lookup_OtherFieldNames = null;
            columnHeader11.Lookup_TableName = "";
            columnHeader11.MaximumLength = 50;
            columnHeader11.NumericDefault = 0D;
            columnHeader11.NumericMaximum = 999999999L;
            columnHeader11.NumericMinimum = 0L;
            columnHeader11.SelectedIndex = -1;
            columnHeader11.TabStop = true;
            columnHeader11.Text = "NotEqual";
            columnHeader11.TextAlignment = EventClasses.Alignment.LEFT;
            columnHeader11.TextColor = System.Drawing.Color.Maroon;
            columnHeader11.TextDefault = "";
            columnHeader11.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader11.UseInDeleteHandler = true;
            columnHeader11.Visible = false;
            columnHeader11.Width = 150;
            this.trRules.ColumnHeaders = new EventClasses.ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader5,
                columnHeader6,
                columnHeader7,
                columnHeader8,
                columnHeader9,
                columnHeader10,
                columnHeader11};
            this.trRules.ColumnsVisible = true;
            this.trRules.DataSource = null;
            this.trRules.DataTable = "Onix_Recipient_Rules";
            this.trRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trRules.DragDropEnabled = false;
            this.trRules.DragDropFreely = false;
            this.trRules.EnableRowDelete = true;
            this.trRules.EnableRowInsert = true;
            this.trRules.FooterHeight = 0;
            this.trRules.FooterVisible = false;
            this.trRules.HeaderHeight = 21;
            this.trRules.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.trRules.HorizontalScrollVisible = true;
            this.trRules.Location = new System.Drawing.Point(0, 25);
            this.trRules.MinimumHeight = 0;
            this.trRules.Name = "trRules";
            this.trRules.ParentGrandGrandKey = null;
            this.trRules.ParentGrandKey = null;
            this.trRules.ParentKey = null;
            this.trRules.PrimaryKey = "RuleID";
            this.trRules.RowCount = 0;
            this.trRules.RowHeight = 20;
            this.trRules.SecondaryKey = "";
            this.trRules.Size = new System.Drawing.Size(324, 226);
            this.trRules.TabIndex = 0;
            this.trRules.Title = "";
            this.trRules.TitleBarVisible = false;
            this.trRules.UseLineEditor = false;
            this.trRules.VerticalScrollVisible = true;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnRead,
                this.btnStore});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(324, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.bar1.Visible = false;
            // 
            // btnRead
            // 
            this.btnRead.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRead.Image = Resources.Open;
            this.btnRead.Name = "btnRead";
            this.btnRead.Text = "Load Rules";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnStore
            // 
            this.btnStore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStore.Image = Resources.Save;
            this.btnStore.Name = "btnStore";
            this.btnStore.Text = "Store Rules";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // tabRules
            // 
            this.tabRules.AutoCloseTabs = true;
            this.tabRules.BackColor = System.Drawing.Color.FromArgb(240, 246, 254);
            this.tabRules.CanReorderTabs = true;
            this.tabRules.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRules.Location = new System.Drawing.Point(0, 0);
            this.tabRules.Name = "tabRules";
            this.tabRules.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabRules.SelectedTabIndex = 2;
            this.tabRules.Size = new System.Drawing.Size(543, 251);
            this.tabRules.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabRules.TabCloseButtonHot = Resources.cancel21;
            this.tabRules.TabCloseButtonNormal = Resources.cancel1;
            this.tabRules.TabIndex = 3;
            this.tabRules.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabRules.Text = "tabControl1";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.onix_AllowedChars1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(871, 251);
            // 
            // onix_AllowedChars1
            // 
            this.onix_AllowedChars1.BackColor = System.Drawing.Color.Transparent;
            this.onix_AllowedChars1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onix_AllowedChars1.Location = new System.Drawing.Point(0, 0);
            this.onix_AllowedChars1.Name = "onix_AllowedChars1";
            this.onix_AllowedChars1.Size = new System.Drawing.Size(871, 251);
            this.onix_AllowedChars1.TabIndex = 0;
            this.onix_AllowedChars1.Value = "";
            // 
            // ftpLogin1
            // 
            this.ftpLogin1.BackColor = System.Drawing.Color.Transparent;
            this.ftpLogin1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ftpLogin1.ftpAddress = "ftp.";
            this.ftpLogin1.ftpFolder = "/www/";
            this.ftpLogin1.ftpPassword = "";
            this.ftpLogin1.ftpUserName = "";
            this.ftpLogin1.Location = new System.Drawing.Point(0, 0);
            this.ftpLogin1.Name = "ftpLogin1";
            this.ftpLogin1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ftpLogin1.ReadOnly = false;
            this.ftpLogin1.Size = new System.Drawing.Size(407, 129);
            this.ftpLogin1.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(350, 247);
            // 
            // txtCode1
            // 
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtCode2
            // 
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            // 
            // btnDel
            // 
            this.btnDel.Name = "btnDel";
            // 
            // pnlAddressee
            // 
            this.pnlAddressee.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAddressee.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAddressee.Controls.Add(this.ultraTabControl1);
            this.pnlAddressee.Controls.Add(this.ultraExpandableGroupBox3);
            this.pnlAddressee.Controls.Add(this.ultraExpandableGroupBox2);
            this.pnlAddressee.Controls.Add(this.ultraExpandableGroupBox1);
            this.pnlAddressee.Controls.Add(this.panelEx2);
            this.pnlAddressee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddressee.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressee.Name = "pnlAddressee";
            this.pnlAddressee.Padding = new System.Windows.Forms.Padding(7);
            this.pnlAddressee.Size = new System.Drawing.Size(889, 635);
            this.pnlAddressee.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAddressee.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlAddressee.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlAddressee.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAddressee.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAddressee.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlAddressee.Style.GradientAngle = 90;
            this.pnlAddressee.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(7, 351);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(875, 277);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Addressee Identifier [Auto-Save only]";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "XPath Rules && Constraints";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Allowed Characters";
            ultraTab3.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                ultraTab1,
                ultraTab2,
                ultraTab3});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(871, 251);
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(875, 152);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(7, 199);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(875, 152);
            this.ultraExpandableGroupBox3.TabIndex = 3;
            this.ultraExpandableGroupBox3.Text = "File transmission details";
            this.ultraExpandableGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.txtEmailBody);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.expandableSplitter1);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ftpLogin1);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(869, 129);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // txtEmailBody
            // 
            this.txtEmailBody.AutoSizeBox = true;
            this.txtEmailBody.AutoSort = true;
            this.txtEmailBody.BackColor = System.Drawing.Color.Transparent;
            this.txtEmailBody.Canceled = false;
            this.txtEmailBody.CheckList = false;
            this.txtEmailBody.Customizable = false;
            this.txtEmailBody.DataFieldName = "EmailBody";
            this.txtEmailBody.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.txtEmailBody.DataTableName = "";
            this.txtEmailBody.DecimalPlaces = 2;
            this.txtEmailBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailBody.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEmailBody.DropDownWidth = 0;
            this.txtEmailBody.EditorLeftMargin = 91;
            this.txtEmailBody.EditorTopMargin = 15;
            this.txtEmailBody.FieldType = InputPrompt.EntryType.TEXT;
            this.txtEmailBody.FileFilter = "All File (*.*)|*.*";
            this.txtEmailBody.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtEmailBody.FinderCriteriaFieldNames = null;
            this.txtEmailBody.FinderType = EventClasses.FinderPadType.NONE;
            this.txtEmailBody.InitialFolder = "C:\\";
            this.txtEmailBody.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtEmailBody.Items = new EventClasses.Tupple[0];
            this.txtEmailBody.Key = null;
            this.txtEmailBody.LabelText = "Email Message Body";
            this.txtEmailBody.LabelVisible = true;
            this.txtEmailBody.ListColumnSortable = false;
            this.txtEmailBody.ListColumnTitle = "";
            this.txtEmailBody.ListColumnWidth = 0;
            this.txtEmailBody.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEmailBody.ListItemImage")));
            this.txtEmailBody.ListMultiSelection = true;
            this.txtEmailBody.ListOnlyView = false;
            this.txtEmailBody.Location = new System.Drawing.Point(411, 0);
            this.txtEmailBody.LookupAutoSearchFields = new string[0];
            this.txtEmailBody.LookupCanCreate = false;
            this.txtEmailBody.LookupField1 = "";
            this.txtEmailBody.LookupField2 = "";
            this.txtEmailBody.LookupFilter = "";
            this.txtEmailBody.LookupOtherFields = null;
            this.txtEmailBody.LookupTable = "";
            this.txtEmailBody.MaximumLength = 1999999999;
            this.txtEmailBody.MultiLineText = true;
            this.txtEmailBody.Name = "txtEmailBody";
            this.txtEmailBody.NumericMask = "";
            this.txtEmailBody.NumericMaximum = 2147483647L;
            this.txtEmailBody.NumericMinimum = -2147483647L;
            this.txtEmailBody.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEmailBody.Orientation = Library.Orientation.VERTICAL;
            this.txtEmailBody.ReadOnly = false;
            this.txtEmailBody.RestrictedChars = "";
            this.txtEmailBody.SelectedIndex = -1;
            this.txtEmailBody.Size = new System.Drawing.Size(458, 129);
            this.txtEmailBody.TabIndex = 10;
            this.txtEmailBody.TooltipText = "";
            this.txtEmailBody.TreeItems = null;
            this.txtEmailBody.Value = "";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(407, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 129);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(875, 85);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(7, 114);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(875, 85);
            this.ultraExpandableGroupBox2.TabIndex = 2;
            this.ultraExpandableGroupBox2.Text = "Options ...";
            this.ultraExpandableGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtEmail);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkLeave);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.cboVIA);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkAccents);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnMode);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.cboTagStyle);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtNote);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtDate);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtRepeat);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.txtSeqNo);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(869, 62);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoSizeBox = true;
            this.txtEmail.AutoSort = true;
            this.txtEmail.BackColor = System.Drawing.Color.Transparent;
            this.txtEmail.Canceled = false;
            this.txtEmail.CheckList = false;
            this.txtEmail.Customizable = false;
            this.txtEmail.DataFieldName = "FileDate";
            this.txtEmail.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.txtEmail.DataTableName = "";
            this.txtEmail.DecimalPlaces = 2;
            this.txtEmail.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtEmail.DropDownWidth = 0;
            this.txtEmail.EditorLeftMargin = 90;
            this.txtEmail.EditorTopMargin = 15;
            this.txtEmail.FieldType = InputPrompt.EntryType.TEXT;
            this.txtEmail.FileFilter = "All File (*.*)|*.*";
            this.txtEmail.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtEmail.FinderCriteriaFieldNames = null;
            this.txtEmail.FinderType = EventClasses.FinderPadType.NONE;
            this.txtEmail.ForeColor = System.Drawing.Color.Navy;
            this.txtEmail.InitialFolder = "C:\\";
            this.txtEmail.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtEmail.Items = new EventClasses.Tupple[0];
            this.txtEmail.Key = null;
            this.txtEmail.LabelText = "Account's email:";
            this.txtEmail.LabelVisible = true;
            this.txtEmail.ListColumnSortable = false;
            this.txtEmail.ListColumnTitle = "";
            this.txtEmail.ListColumnWidth = 0;
            this.txtEmail.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEmail.ListItemImage")));
            this.txtEmail.ListMultiSelection = true;
            this.txtEmail.ListOnlyView = false;
            this.txtEmail.Location = new System.Drawing.Point(683, 1);
            this.txtEmail.LookupAutoSearchFields = new string[0];
            this.txtEmail.LookupCanCreate = false;
            this.txtEmail.LookupField1 = "";
            this.txtEmail.LookupField2 = "";
            this.txtEmail.LookupFilter = "";
            this.txtEmail.LookupOtherFields = null;
            this.txtEmail.LookupTable = "";
            this.txtEmail.MaximumLength = 255;
            this.txtEmail.MultiLineText = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NumericMask = "";
            this.txtEmail.NumericMaximum = 999999L;
            this.txtEmail.NumericMinimum = 0L;
            this.txtEmail.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEmail.Orientation = Library.Orientation.VERTICAL;
            this.txtEmail.ReadOnly = true;
            this.txtEmail.RestrictedChars = "";
            this.txtEmail.SelectedIndex = -1;
            this.txtEmail.Size = new System.Drawing.Size(179, 50);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.TooltipText = "Read-only entry. To edit, please go to the customer window.";
            this.txtEmail.TreeItems = null;
            this.txtEmail.Value = "";
            // 
            // chkLeave
            // 
            this.chkLeave.AutoSizeBox = true;
            this.chkLeave.AutoSort = true;
            this.chkLeave.BackColor = System.Drawing.Color.Transparent;
            this.chkLeave.Canceled = false;
            this.chkLeave.CheckList = false;
            this.chkLeave.Customizable = false;
            this.chkLeave.DataFieldName = "LeaveFile";
            this.chkLeave.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN;
            this.chkLeave.DataTableName = "";
            this.chkLeave.DecimalPlaces = 2;
            this.chkLeave.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkLeave.DropDownWidth = 0;
            this.chkLeave.EditorLeftMargin = 90;
            this.chkLeave.EditorTopMargin = 15;
            this.chkLeave.FieldType = InputPrompt.EntryType.CHECKBOX;
            this.chkLeave.FileFilter = "All File (*.*)|*.*";
            this.chkLeave.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.chkLeave.FinderCriteriaFieldNames = null;
            this.chkLeave.FinderType = EventClasses.FinderPadType.NONE;
            this.chkLeave.ForeColor = System.Drawing.Color.Navy;
            this.chkLeave.InitialFolder = "C:\\";
            this.chkLeave.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkLeave.Items = new EventClasses.Tupple[0];
            this.chkLeave.Key = null;
            this.chkLeave.LabelText = "Leave output files after transmission";
            this.chkLeave.LabelVisible = false;
            this.chkLeave.ListColumnSortable = false;
            this.chkLeave.ListColumnTitle = "";
            this.chkLeave.ListColumnWidth = 0;
            this.chkLeave.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkLeave.ListItemImage")));
            this.chkLeave.ListMultiSelection = true;
            this.chkLeave.ListOnlyView = false;
            this.chkLeave.Location = new System.Drawing.Point(461, 0);
            this.chkLeave.LookupAutoSearchFields = new string[0];
            this.chkLeave.LookupCanCreate = false;
            this.chkLeave.LookupField1 = "";
            this.chkLeave.LookupField2 = "";
            this.chkLeave.LookupFilter = "";
            this.chkLeave.LookupOtherFields = null;
            this.chkLeave.LookupTable = "";
            this.chkLeave.MaximumLength = 50;
            this.chkLeave.MultiLineText = false;
            this.chkLeave.Name = "chkLeave";
            this.chkLeave.NumericMask = "";
            this.chkLeave.NumericMaximum = 999999L;
            this.chkLeave.NumericMinimum = 0L;
            this.chkLeave.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkLeave.Orientation = Library.Orientation.HORIZONTAL;
            this.chkLeave.ReadOnly = false;
            this.chkLeave.RestrictedChars = "";
            this.chkLeave.SelectedIndex = -1;
            this.chkLeave.Size = new System.Drawing.Size(216, 20);
            this.chkLeave.TabIndex = 3;
            this.chkLeave.TooltipText = "";
            this.chkLeave.TreeItems = null;
            this.chkLeave.Value = "False";
            // 
            // cboVIA
            // 
            this.cboVIA.AutoSizeBox = true;
            this.cboVIA.AutoSort = true;
            this.cboVIA.BackColor = System.Drawing.Color.Transparent;
            this.cboVIA.Canceled = false;
            this.cboVIA.CheckList = false;
            this.cboVIA.Customizable = false;
            this.cboVIA.DataFieldName = "TagStyle";
            this.cboVIA.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.cboVIA.DataTableName = "";
            this.cboVIA.DecimalPlaces = 2;
            this.cboVIA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboVIA.DropDownWidth = 0;
            this.cboVIA.EditorLeftMargin = 117;
            this.cboVIA.EditorTopMargin = 15;
            this.cboVIA.FieldType = InputPrompt.EntryType.COMBO;
            this.cboVIA.FileFilter = "All File (*.*)|*.*";
            this.cboVIA.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.cboVIA.FinderCriteriaFieldNames = null;
            this.cboVIA.FinderType = EventClasses.FinderPadType.NONE;
            this.cboVIA.ForeColor = System.Drawing.Color.Navy;
            this.cboVIA.InitialFolder = "C:\\";
            this.cboVIA.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "By FTP";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "By Email";
            this.cboVIA.Items = new EventClasses.Tupple[] {
                tupple1,
                tupple2};
            this.cboVIA.Key = null;
            this.cboVIA.LabelText = "Transmission method:";
            this.cboVIA.LabelVisible = true;
            this.cboVIA.ListColumnSortable = false;
            this.cboVIA.ListColumnTitle = "";
            this.cboVIA.ListColumnWidth = 0;
            this.cboVIA.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboVIA.ListItemImage")));
            this.cboVIA.ListMultiSelection = true;
            this.cboVIA.ListOnlyView = false;
            this.cboVIA.Location = new System.Drawing.Point(493, 30);
            this.cboVIA.LookupAutoSearchFields = new string[0];
            this.cboVIA.LookupCanCreate = false;
            this.cboVIA.LookupField1 = "";
            this.cboVIA.LookupField2 = "";
            this.cboVIA.LookupFilter = "";
            this.cboVIA.LookupOtherFields = null;
            this.cboVIA.LookupTable = "";
            this.cboVIA.MaximumLength = 50;
            this.cboVIA.MultiLineText = false;
            this.cboVIA.Name = "cboVIA";
            this.cboVIA.NumericMask = "";
            this.cboVIA.NumericMaximum = 999999L;
            this.cboVIA.NumericMinimum = 0L;
            this.cboVIA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboVIA.Orientation = Library.Orientation.HORIZONTAL;
            this.cboVIA.ReadOnly = false;
            this.cboVIA.RestrictedChars = "";
            this.cboVIA.SelectedIndex = 1;
            this.cboVIA.Size = new System.Drawing.Size(184, 21);
            this.cboVIA.TabIndex = 6;
            this.cboVIA.TooltipText = "";
            this.cboVIA.TreeItems = null;
            this.cboVIA.Value = "0";
            // 
            // chkAccents
            // 
            this.chkAccents.AutoSizeBox = true;
            this.chkAccents.AutoSort = true;
            this.chkAccents.BackColor = System.Drawing.Color.Transparent;
            this.chkAccents.Canceled = false;
            this.chkAccents.CheckList = false;
            this.chkAccents.Customizable = false;
            this.chkAccents.DataFieldName = "SubstituteAccents";
            this.chkAccents.DataFieldType = FocusFAPInterfaces.FieldType.BOOLEAN;
            this.chkAccents.DataTableName = "";
            this.chkAccents.DecimalPlaces = 2;
            this.chkAccents.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkAccents.DropDownWidth = 0;
            this.chkAccents.EditorLeftMargin = 90;
            this.chkAccents.EditorTopMargin = 15;
            this.chkAccents.FieldType = InputPrompt.EntryType.CHECKBOX;
            this.chkAccents.FileFilter = "All File (*.*)|*.*";
            this.chkAccents.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.chkAccents.FinderCriteriaFieldNames = null;
            this.chkAccents.FinderType = EventClasses.FinderPadType.NONE;
            this.chkAccents.ForeColor = System.Drawing.Color.Navy;
            this.chkAccents.InitialFolder = "C:\\";
            this.chkAccents.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkAccents.Items = new EventClasses.Tupple[0];
            this.chkAccents.Key = null;
            this.chkAccents.LabelText = "Translate accented characters";
            this.chkAccents.LabelVisible = false;
            this.chkAccents.ListColumnSortable = false;
            this.chkAccents.ListColumnTitle = "";
            this.chkAccents.ListColumnWidth = 0;
            this.chkAccents.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAccents.ListItemImage")));
            this.chkAccents.ListMultiSelection = true;
            this.chkAccents.ListOnlyView = false;
            this.chkAccents.Location = new System.Drawing.Point(269, 0);
            this.chkAccents.LookupAutoSearchFields = new string[0];
            this.chkAccents.LookupCanCreate = false;
            this.chkAccents.LookupField1 = "";
            this.chkAccents.LookupField2 = "";
            this.chkAccents.LookupFilter = "";
            this.chkAccents.LookupOtherFields = null;
            this.chkAccents.LookupTable = "";
            this.chkAccents.MaximumLength = 50;
            this.chkAccents.MultiLineText = false;
            this.chkAccents.Name = "chkAccents";
            this.chkAccents.NumericMask = "";
            this.chkAccents.NumericMaximum = 999999L;
            this.chkAccents.NumericMinimum = 0L;
            this.chkAccents.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAccents.Orientation = Library.Orientation.HORIZONTAL;
            this.chkAccents.ReadOnly = false;
            this.chkAccents.RestrictedChars = "";
            this.chkAccents.SelectedIndex = -1;
            this.chkAccents.Size = new System.Drawing.Size(187, 20);
            this.chkAccents.TabIndex = 2;
            this.chkAccents.TooltipText = "";
            this.chkAccents.TreeItems = null;
            this.chkAccents.Value = "False";
            this.chkAccents.Visible = false;
            // 
            // btnMode
            // 
            this.btnMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMode.AutoExpandOnClick = true;
            this.btnMode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMode.Location = new System.Drawing.Point(7, 1);
            this.btnMode.Name = "btnMode";
            this.btnMode.Size = new System.Drawing.Size(60, 56);
            this.btnMode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnTest,
                this.btnLive});
            this.btnMode.TabIndex = 0;
            this.btnMode.Text = "ON <b><font color=\"#BA1419\" size='12'><u>TEST</u></font> </b> MODE";
            this.btnMode.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // btnTest
            // 
            this.btnTest.AutoCheckOnClick = true;
            this.btnTest.Checked = true;
            this.btnTest.Name = "btnTest";
            this.btnTest.OptionGroup = "M";
            this.btnTest.Text = "ON <b><font color=\"#BA1419\" size='12'><u>TEST</u></font> </b> MODE";
            this.btnTest.Tooltip = "Test mode means that all products will be sent with the 'Early Notification' flag.";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnLive
            // 
            this.btnLive.AutoCheckOnClick = true;
            this.btnLive.Name = "btnLive";
            this.btnLive.OptionGroup = "M";
            this.btnLive.Text = "ON <b><font color=\"#BA1419\" size='12'><u>LIVE</u></font> </b> MODE";
            this.btnLive.Tooltip = "Live mode means that every product will be sent with its own 'Notification' flag.";
            this.btnLive.Click += new System.EventHandler(this.btnLive_Click);
            // 
            // cboTagStyle
            // 
            this.cboTagStyle.AutoSizeBox = true;
            this.cboTagStyle.AutoSort = true;
            this.cboTagStyle.BackColor = System.Drawing.Color.Transparent;
            this.cboTagStyle.Canceled = false;
            this.cboTagStyle.CheckList = false;
            this.cboTagStyle.Customizable = false;
            this.cboTagStyle.DataFieldName = "TagStyle";
            this.cboTagStyle.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.cboTagStyle.DataTableName = "";
            this.cboTagStyle.DecimalPlaces = 2;
            this.cboTagStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTagStyle.DropDownWidth = 0;
            this.cboTagStyle.EditorLeftMargin = 75;
            this.cboTagStyle.EditorTopMargin = 15;
            this.cboTagStyle.FieldType = InputPrompt.EntryType.COMBO;
            this.cboTagStyle.FileFilter = "All File (*.*)|*.*";
            this.cboTagStyle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.cboTagStyle.FinderCriteriaFieldNames = null;
            this.cboTagStyle.FinderType = EventClasses.FinderPadType.NONE;
            this.cboTagStyle.ForeColor = System.Drawing.Color.Navy;
            this.cboTagStyle.InitialFolder = "C:\\";
            this.cboTagStyle.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple3.Image = null;
            tupple3.Key = "0";
            tupple3.Tag = null;
            tupple3.Text = "Short Tags";
            tupple4.Image = null;
            tupple4.Key = "1";
            tupple4.Tag = null;
            tupple4.Text = "Long Reference Names";
            this.cboTagStyle.Items = new EventClasses.Tupple[] {
                tupple3,
                tupple4};
            this.cboTagStyle.Key = null;
            this.cboTagStyle.LabelText = "Create using:";
            this.cboTagStyle.LabelVisible = true;
            this.cboTagStyle.ListColumnSortable = false;
            this.cboTagStyle.ListColumnTitle = "";
            this.cboTagStyle.ListColumnWidth = 0;
            this.cboTagStyle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboTagStyle.ListItemImage")));
            this.cboTagStyle.ListMultiSelection = true;
            this.cboTagStyle.ListOnlyView = false;
            this.cboTagStyle.Location = new System.Drawing.Point(269, 30);
            this.cboTagStyle.LookupAutoSearchFields = new string[0];
            this.cboTagStyle.LookupCanCreate = false;
            this.cboTagStyle.LookupField1 = "";
            this.cboTagStyle.LookupField2 = "";
            this.cboTagStyle.LookupFilter = "";
            this.cboTagStyle.LookupOtherFields = null;
            this.cboTagStyle.LookupTable = "";
            this.cboTagStyle.MaximumLength = 50;
            this.cboTagStyle.MultiLineText = false;
            this.cboTagStyle.Name = "cboTagStyle";
            this.cboTagStyle.NumericMask = "";
            this.cboTagStyle.NumericMaximum = 999999L;
            this.cboTagStyle.NumericMinimum = 0L;
            this.cboTagStyle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTagStyle.Orientation = Library.Orientation.HORIZONTAL;
            this.cboTagStyle.ReadOnly = false;
            this.cboTagStyle.RestrictedChars = "";
            this.cboTagStyle.SelectedIndex = 1;
            this.cboTagStyle.Size = new System.Drawing.Size(218, 21);
            this.cboTagStyle.TabIndex = 5;
            this.cboTagStyle.TooltipText = "";
            this.cboTagStyle.TreeItems = null;
            this.cboTagStyle.Value = "0";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.AutoSizeBox = true;
            this.txtNote.AutoSort = true;
            this.txtNote.BackColor = System.Drawing.Color.Transparent;
            this.txtNote.Canceled = false;
            this.txtNote.CheckList = false;
            this.txtNote.Customizable = false;
            this.txtNote.DataFieldName = "Note";
            this.txtNote.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.txtNote.DataTableName = "";
            this.txtNote.DecimalPlaces = 2;
            this.txtNote.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtNote.DropDownWidth = 0;
            this.txtNote.EditorLeftMargin = 110;
            this.txtNote.EditorTopMargin = 15;
            this.txtNote.FieldType = InputPrompt.EntryType.TEXT;
            this.txtNote.FileFilter = "All File (*.*)|*.*";
            this.txtNote.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtNote.FinderCriteriaFieldNames = null;
            this.txtNote.FinderType = EventClasses.FinderPadType.NONE;
            this.txtNote.ForeColor = System.Drawing.Color.Navy;
            this.txtNote.InitialFolder = "C:\\";
            this.txtNote.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtNote.Items = new EventClasses.Tupple[0];
            this.txtNote.Key = null;
            this.txtNote.LabelText = "Use the following special note in the message header section of the files sent to this recipient:";
            this.txtNote.LabelVisible = true;
            this.txtNote.ListColumnSortable = false;
            this.txtNote.ListColumnTitle = "";
            this.txtNote.ListColumnWidth = 0;
            this.txtNote.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtNote.ListItemImage")));
            this.txtNote.ListMultiSelection = true;
            this.txtNote.ListOnlyView = false;
            this.txtNote.Location = new System.Drawing.Point(7, 65);
            this.txtNote.LookupAutoSearchFields = new string[0];
            this.txtNote.LookupCanCreate = false;
            this.txtNote.LookupField1 = "";
            this.txtNote.LookupField2 = "";
            this.txtNote.LookupFilter = "";
            this.txtNote.LookupOtherFields = null;
            this.txtNote.LookupTable = "";
            this.txtNote.MaximumLength = 500;
            this.txtNote.MultiLineText = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.NumericMask = "";
            this.txtNote.NumericMaximum = 999999L;
            this.txtNote.NumericMinimum = 0L;
            this.txtNote.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtNote.Orientation = Library.Orientation.VERTICAL;
            this.txtNote.ReadOnly = false;
            this.txtNote.RestrictedChars = "";
            this.txtNote.SelectedIndex = -1;
            this.txtNote.Size = new System.Drawing.Size(855, 0);
            this.txtNote.TabIndex = 7;
            this.txtNote.TooltipText = "";
            this.txtNote.TreeItems = null;
            this.txtNote.Value = "";
            this.txtNote.Visible = false;
            // 
            // txtDate
            // 
            this.txtDate.AutoSizeBox = true;
            this.txtDate.AutoSort = true;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Canceled = false;
            this.txtDate.CheckList = false;
            this.txtDate.Customizable = false;
            this.txtDate.DataFieldName = "FileDate";
            this.txtDate.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.txtDate.DataTableName = "";
            this.txtDate.DecimalPlaces = 2;
            this.txtDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDate.DropDownWidth = 0;
            this.txtDate.EditorLeftMargin = 100;
            this.txtDate.EditorTopMargin = 15;
            this.txtDate.FieldType = InputPrompt.EntryType.TEXT;
            this.txtDate.FileFilter = "All File (*.*)|*.*";
            this.txtDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtDate.FinderCriteriaFieldNames = null;
            this.txtDate.FinderType = EventClasses.FinderPadType.NONE;
            this.txtDate.ForeColor = System.Drawing.Color.Navy;
            this.txtDate.InitialFolder = "C:\\";
            this.txtDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDate.Items = new EventClasses.Tupple[0];
            this.txtDate.Key = null;
            this.txtDate.LabelText = "Last Creation Date/Time:";
            this.txtDate.LabelVisible = true;
            this.txtDate.ListColumnSortable = false;
            this.txtDate.ListColumnTitle = "";
            this.txtDate.ListColumnWidth = 0;
            this.txtDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDate.ListItemImage")));
            this.txtDate.ListMultiSelection = true;
            this.txtDate.ListOnlyView = false;
            this.txtDate.Location = new System.Drawing.Point(79, 27);
            this.txtDate.LookupAutoSearchFields = new string[0];
            this.txtDate.LookupCanCreate = false;
            this.txtDate.LookupField1 = "";
            this.txtDate.LookupField2 = "";
            this.txtDate.LookupFilter = "";
            this.txtDate.LookupOtherFields = null;
            this.txtDate.LookupTable = "";
            this.txtDate.MaximumLength = 12;
            this.txtDate.MultiLineText = false;
            this.txtDate.Name = "txtDate";
            this.txtDate.NumericMask = "";
            this.txtDate.NumericMaximum = 999999L;
            this.txtDate.NumericMinimum = 0L;
            this.txtDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDate.Orientation = Library.Orientation.HORIZONTAL;
            this.txtDate.ReadOnly = true;
            this.txtDate.RestrictedChars = "";
            this.txtDate.SelectedIndex = -1;
            this.txtDate.Size = new System.Drawing.Size(184, 29);
            this.txtDate.TabIndex = 4;
            this.txtDate.TooltipText = "Format: yyyyMMdd";
            this.txtDate.TreeItems = null;
            this.txtDate.Value = "";
            this.txtDate.Load += new System.EventHandler(this.txtDate_Load);
            // 
            // txtRepeat
            // 
            this.txtRepeat.AutoSizeBox = true;
            this.txtRepeat.AutoSort = true;
            this.txtRepeat.BackColor = System.Drawing.Color.Transparent;
            this.txtRepeat.Canceled = false;
            this.txtRepeat.CheckList = false;
            this.txtRepeat.Customizable = false;
            this.txtRepeat.DataFieldName = "RepeatNo";
            this.txtRepeat.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtRepeat.DataTableName = "";
            this.txtRepeat.DecimalPlaces = 2;
            this.txtRepeat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtRepeat.DropDownWidth = 0;
            this.txtRepeat.EditorLeftMargin = 90;
            this.txtRepeat.EditorTopMargin = 15;
            this.txtRepeat.Enabled = false;
            this.txtRepeat.FieldType = InputPrompt.EntryType.NUMERIC;
            this.txtRepeat.FileFilter = "All File (*.*)|*.*";
            this.txtRepeat.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtRepeat.FinderCriteriaFieldNames = null;
            this.txtRepeat.FinderType = EventClasses.FinderPadType.NONE;
            this.txtRepeat.ForeColor = System.Drawing.Color.Navy;
            this.txtRepeat.InitialFolder = "C:\\";
            this.txtRepeat.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtRepeat.Items = new EventClasses.Tupple[0];
            this.txtRepeat.Key = null;
            this.txtRepeat.LabelText = "Repeat Number:";
            this.txtRepeat.LabelVisible = true;
            this.txtRepeat.ListColumnSortable = false;
            this.txtRepeat.ListColumnTitle = "";
            this.txtRepeat.ListColumnWidth = 0;
            this.txtRepeat.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRepeat.ListItemImage")));
            this.txtRepeat.ListMultiSelection = true;
            this.txtRepeat.ListOnlyView = false;
            this.txtRepeat.Location = new System.Drawing.Point(508, 25);
            this.txtRepeat.LookupAutoSearchFields = new string[0];
            this.txtRepeat.LookupCanCreate = false;
            this.txtRepeat.LookupField1 = "";
            this.txtRepeat.LookupField2 = "";
            this.txtRepeat.LookupFilter = "";
            this.txtRepeat.LookupOtherFields = null;
            this.txtRepeat.LookupTable = "";
            this.txtRepeat.MaximumLength = 50;
            this.txtRepeat.MultiLineText = false;
            this.txtRepeat.Name = "txtRepeat";
            this.txtRepeat.NumericMask = "";
            this.txtRepeat.NumericMaximum = 999999L;
            this.txtRepeat.NumericMinimum = 0L;
            this.txtRepeat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRepeat.Orientation = Library.Orientation.HORIZONTAL;
            this.txtRepeat.ReadOnly = false;
            this.txtRepeat.RestrictedChars = "";
            this.txtRepeat.SelectedIndex = -1;
            this.txtRepeat.Size = new System.Drawing.Size(154, 21);
            this.txtRepeat.TabIndex = 8;
            this.txtRepeat.TooltipText = "";
            this.txtRepeat.TreeItems = null;
            this.txtRepeat.Value = "0";
            this.txtRepeat.Visible = false;
            // 
            // txtSeqNo
            // 
            this.txtSeqNo.AutoSizeBox = true;
            this.txtSeqNo.AutoSort = true;
            this.txtSeqNo.BackColor = System.Drawing.Color.Transparent;
            this.txtSeqNo.Canceled = false;
            this.txtSeqNo.CheckList = false;
            this.txtSeqNo.Customizable = false;
            this.txtSeqNo.DataFieldName = "FileSeqNo";
            this.txtSeqNo.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtSeqNo.DataTableName = "";
            this.txtSeqNo.DecimalPlaces = 2;
            this.txtSeqNo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSeqNo.DropDownWidth = 0;
            this.txtSeqNo.EditorLeftMargin = 100;
            this.txtSeqNo.EditorTopMargin = 15;
            this.txtSeqNo.FieldType = InputPrompt.EntryType.NUMERIC;
            this.txtSeqNo.FileFilter = "All File (*.*)|*.*";
            this.txtSeqNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtSeqNo.FinderCriteriaFieldNames = null;
            this.txtSeqNo.FinderType = EventClasses.FinderPadType.NONE;
            this.txtSeqNo.ForeColor = System.Drawing.Color.Navy;
            this.txtSeqNo.InitialFolder = "C:\\";
            this.txtSeqNo.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtSeqNo.Items = new EventClasses.Tupple[0];
            this.txtSeqNo.Key = null;
            this.txtSeqNo.LabelText = "Last Sequence No.";
            this.txtSeqNo.LabelVisible = true;
            this.txtSeqNo.ListColumnSortable = false;
            this.txtSeqNo.ListColumnTitle = "";
            this.txtSeqNo.ListColumnWidth = 0;
            this.txtSeqNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSeqNo.ListItemImage")));
            this.txtSeqNo.ListMultiSelection = true;
            this.txtSeqNo.ListOnlyView = false;
            this.txtSeqNo.Location = new System.Drawing.Point(79, 0);
            this.txtSeqNo.LookupAutoSearchFields = new string[0];
            this.txtSeqNo.LookupCanCreate = false;
            this.txtSeqNo.LookupField1 = "";
            this.txtSeqNo.LookupField2 = "";
            this.txtSeqNo.LookupFilter = "";
            this.txtSeqNo.LookupOtherFields = null;
            this.txtSeqNo.LookupTable = "";
            this.txtSeqNo.MaximumLength = 50;
            this.txtSeqNo.MultiLineText = false;
            this.txtSeqNo.Name = "txtSeqNo";
            this.txtSeqNo.NumericMask = "";
            this.txtSeqNo.NumericMaximum = 999999L;
            this.txtSeqNo.NumericMinimum = 0L;
            this.txtSeqNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSeqNo.Orientation = Library.Orientation.HORIZONTAL;
            this.txtSeqNo.ReadOnly = true;
            this.txtSeqNo.RestrictedChars = "";
            this.txtSeqNo.SelectedIndex = -1;
            this.txtSeqNo.Size = new System.Drawing.Size(184, 21);
            this.txtSeqNo.TabIndex = 1;
            this.txtSeqNo.TooltipText = "";
            this.txtSeqNo.TreeItems = null;
            this.txtSeqNo.Value = "0";
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(875, 79);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(7, 35);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(875, 79);
            this.ultraExpandableGroupBox1.TabIndex = 1;
            this.ultraExpandableGroupBox1.Text = "File naming convention ...";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblFile);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lnkFile);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboFolder);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(869, 56);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // lblFile
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFile.Appearance = appearance1;
            this.lblFile.AutoSize = true;
            this.lblFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile.Location = new System.Drawing.Point(116, 36);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(4, 15);
            this.lblFile.TabIndex = 3;
            this.lblFile.Text = "           ";
            // 
            // lnkFile
            // 
            this.lnkFile.AutoSize = true;
            this.lnkFile.Location = new System.Drawing.Point(4, 36);
            this.lnkFile.Name = "lnkFile";
            this.lnkFile.Size = new System.Drawing.Size(107, 13);
            this.lnkFile.TabIndex = 2;
            this.lnkFile.TabStop = true;
            this.lnkFile.Text = "File naming structure:";
            this.lnkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFile_LinkClicked);
            // 
            // cboFolder
            // 
            this.cboFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFolder.AutoSizeBox = true;
            this.cboFolder.AutoSort = true;
            this.cboFolder.BackColor = System.Drawing.Color.Transparent;
            this.cboFolder.Canceled = false;
            this.cboFolder.CheckList = false;
            this.cboFolder.Customizable = false;
            this.cboFolder.DataFieldName = "Folder";
            this.cboFolder.DataFieldType = FocusFAPInterfaces.FieldType.CHAR;
            this.cboFolder.DataTableName = "";
            this.cboFolder.DecimalPlaces = 2;
            this.cboFolder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboFolder.DropDownWidth = 0;
            this.cboFolder.EditorLeftMargin = 110;
            this.cboFolder.EditorTopMargin = 15;
            this.cboFolder.FieldType = InputPrompt.EntryType.FOLDER;
            this.cboFolder.FileFilter = "All File (*.*)|*.*";
            this.cboFolder.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.cboFolder.FinderCriteriaFieldNames = null;
            this.cboFolder.FinderType = EventClasses.FinderPadType.NONE;
            this.cboFolder.ForeColor = System.Drawing.Color.Navy;
            this.cboFolder.InitialFolder = "C:\\";
            this.cboFolder.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboFolder.Items = new EventClasses.Tupple[0];
            this.cboFolder.Key = null;
            this.cboFolder.LabelText = "Output Folder:";
            this.cboFolder.LabelVisible = true;
            this.cboFolder.ListColumnSortable = false;
            this.cboFolder.ListColumnTitle = "";
            this.cboFolder.ListColumnWidth = 0;
            this.cboFolder.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboFolder.ListItemImage")));
            this.cboFolder.ListMultiSelection = true;
            this.cboFolder.ListOnlyView = false;
            this.cboFolder.Location = new System.Drawing.Point(7, 3);
            this.cboFolder.LookupAutoSearchFields = new string[0];
            this.cboFolder.LookupCanCreate = false;
            this.cboFolder.LookupField1 = "";
            this.cboFolder.LookupField2 = "";
            this.cboFolder.LookupFilter = "";
            this.cboFolder.LookupOtherFields = null;
            this.cboFolder.LookupTable = "";
            this.cboFolder.MaximumLength = 50;
            this.cboFolder.MultiLineText = false;
            this.cboFolder.Name = "cboFolder";
            this.cboFolder.NumericMask = "";
            this.cboFolder.NumericMaximum = 2147483647L;
            this.cboFolder.NumericMinimum = -2147483647L;
            this.cboFolder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFolder.Orientation = Library.Orientation.HORIZONTAL;
            this.cboFolder.ReadOnly = false;
            this.cboFolder.RestrictedChars = "";
            this.cboFolder.SelectedIndex = -1;
            this.cboFolder.Size = new System.Drawing.Size(855, 21);
            this.cboFolder.TabIndex = 1;
            this.cboFolder.TooltipText = "";
            this.cboFolder.TreeItems = null;
            this.cboFolder.Value = "C:\\";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.bar2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(7, 7);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(875, 28);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // bar2
            // 
            this.bar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnSave,
                this.btnLoad,
                this.btnRestore,
                this.btnBuild,
                this.labelItem1,
                this.cboEncode});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.Size = new System.Drawing.Size(875, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = Resources.Save2;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Tooltip = "Save selected recipient.";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Image = Resources.refresh3;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Re-Load Data";
            this.btnLoad.Tooltip = "Re-load recipient's record.";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRestore.Image = Resources.Arrow_CCW;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Text = "Restore XPath Rules";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBuild
            // 
            this.btnBuild.BeginGroup = true;
            this.btnBuild.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBuild.Image = Resources.data_run;
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Text = "Build onix file";
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Stretch = true;
            this.labelItem1.Text = "      ";
            // 
            // cboEncode
            // 
            this.cboEncode.AlwaysShowCaption = true;
            this.cboEncode.BeginGroup = true;
            this.cboEncode.Caption = "XML Encoding Attribute:";
            this.cboEncode.ComboWidth = 150;
            this.cboEncode.DropDownHeight = 106;
            this.cboEncode.ItemHeight = 17;
            this.cboEncode.Name = "cboEncode";
            // 
            // Onix_21_Section
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlAddressee);
            this.Name = "Onix_21_Section";
            this.Size = new System.Drawing.Size(889, 635);
            this.Load += new System.EventHandler(this.Onix_21_Section_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRules)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.pnlAddressee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Root panel for the recipient layout. The constructor removes it and SetupAdresseeSection
        /// adds it back.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlAddressee;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        /// <summary>
        /// Output folder, loaded from and saved to the recipient's Folder column.
        /// </summary>
        private Library.EntryPack cboFolder;
        private Infragistics.Win.Misc.UltraLabel lblFile;
        private System.Windows.Forms.LinkLabel lnkFile;
        private Library.EntryPack txtSeqNo;
        private Library.EntryPack txtRepeat;
        private Library.EntryPack txtDate;
        private Library.EntryPack txtNote;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        /// <summary>
        /// FTP address, folder, user and password, all loaded from and saved to the recipient row.
        /// </summary>
        private Library.FTPLogin ftpLogin1;
        private Library.EntryPack cboTagStyle;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Hosts the identifier recorder that LoadRecipient reaches as Controls[0].
        /// </summary>
        private DevComponents.DotNetBar.PanelEx gbIdentifier;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private DevComponents.DotNetBar.TextBoxItem txtCode1;
        private DevComponents.DotNetBar.TextBoxItem txtCode2;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.ComboBoxItem cboEncode;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Rule grid whose rows are bound per account and release type and inserted by
        /// SaveRecipient.
        /// </summary>
        private Library.TreeRecorder trRules;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// Shows at most one rule tab, holding the shared ctrlRule editor.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabRules;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// Displays the current mode; its Test and Live sub-items share option group "M".
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnMode;
        private DevComponents.DotNetBar.ButtonItem btnTest;
        private DevComponents.DotNetBar.ButtonItem btnLive;
        /// <summary>
        /// Rules load/store bar, made visible only for admin credentials in the RECIPIENT setup.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRead;
        private DevComponents.DotNetBar.ButtonItem btnStore;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        /// <summary>
        /// Allowed character ranges, saved by deleting and reinserting the account's rows.
        /// </summary>
        private Onix_AllowedChars onix_AllowedChars1;
        private Library.EntryPack chkAccents;
        /// <summary>
        /// Transmission method: key 0 is FTP, key 1 is email. Changing it rewrites the transmission
        /// group caption.
        /// </summary>
        private Library.EntryPack cboVIA;
        private DevComponents.DotNetBar.ButtonItem btnBuild;
        private Library.EntryPack chkLeave;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// Read-only display of the dealer email, filled by LoadRecipient and not saved.
        /// </summary>
        private Library.EntryPack txtEmail;
        private Library.EntryPack txtEmailBody;
        private DevComponents.DotNetBar.ButtonItem btnRestore;

        #endregion
    }

}
