/*
 * Presents a settings panel for a royalty run with four parts: a stock selection, a grouping, a
 * sales transaction date range with criteria, and purchase-ledger options. When the Create button
 * is pressed, the panel validates the choices and asks for confirmation. It then saves them to an
 * XML settings file and raises ComputeRoyalty with a ROY_Param holding the built filter strings,
 * and the same file is read back into the controls when the control loads. The host reports a
 * running job through RoyaltyStarted and RoyaltyProgressing, which move the work to the UI thread,
 * lock the inputs and show a progress bar. Handlers for the stk controller's release events drive
 * the tray icon's text, balloon tips and menu, so Notifier must be assigned before those events
 * fire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Utilities;
using Library;
using System.IO;
using System.Xml;

namespace NortaLor
{
    internal sealed class Royalty_Compute : UserControl
    {
        /// <summary>
        /// Supplies DATABASE for finder queries and field-name lists, and raises the release events
        /// that this control mirrors on the tray icon.
        /// </summary>
        Focus.FAP.Utilities.Interfaces.IRoyaltyController stk = new RoyaltyController();
        Royalty _parent;
        /// <summary>
        /// Assigned only through Notifier; the release handlers use it without a null check.
        /// </summary>
        NotifyIcon notifyIcon1 = null;
        /// <summary>
        /// Raised by btnOk_Click with the assembled parameters; with no subscriber, a click still
        /// saves the settings but starts nothing.
        /// </summary>
        public event EventHandler<ROY_Param> ComputeRoyalty = null;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack cboStock;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private SOP_Criteria_Unit stock1;
        private DevComponents.DotNetBar.PanelEx pnlTitles;
        private Library.EntryPack stock2;
        private Library.EntryPack cboGroup;
        private DevComponents.DotNetBar.PanelEx pnlGroup;
        private Library.EntryPack txtDescr;
        private SOP_Criteria_Unit txtDates;
        private Library.EntryPack txtTrans;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdate;
        private Library.EntryPack cboDueDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSurpress;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabGroup;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSurpress;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.EntryPack cboSurpress;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;

        internal Royalty_Compute()
        {
            InitializeComponent();

            // The designer adds both stock1 and stock2 to pnlTitles; clearing here leaves
            // cboStock_ValueChanged to add only the one matching the selection.
            pnlTitles.Controls.Clear();
            cboDueDate.Value = DateTime.Today.ToString();

            cboStock.ValueChanged += new EventHandler(cboStock_ValueChanged);
            cboGroup.ValueChanged += new EventHandler(cboGroup_ValueChanged);

            // Both criteria boxes share one handler, which runs the box's query string against
            // stk.DATABASE and hands the records back on the event.
            stock2.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(stock2_QueryDatabase);
            txtTrans.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(stock2_QueryDatabase);

            chkDue.CheckedChanged += new EventHandler(chkDue_CheckedChanged);

            stk.ReleaseAlert += new EventHandler<EventClasses.Tupple>(stk_ReleaseAlert);
            stk.ReleaseStart += new EventHandler(stk_ReleaseStart);
            stk.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(stk_ReleaseInProgress);
            stk.ReleaseEnd += new EventHandler(stk_ReleaseEnd);
            
        }

        /// <summary>
        /// Safe to call from any thread because it re-invokes itself on the UI thread. The
        /// percentage is Value / Maximum * 100, truncated for the bar and rounded to two places for
        /// the text. For example, 37 of 120 gives 30.8333, so the bar shows 30 and the text reads
        /// "30.83% (37 / 120) label".
        /// </summary>
        internal void RoyaltyProgressing(EventClasses.ProgressEvent e)
        {
            if (ultraProgressBar1.InvokeRequired)
            {
                ultraProgressBar1.Invoke(new Action<EventClasses.ProgressEvent>(RoyaltyProgressing), e);
                return;
            }
            else
            {
                double pc = ((double)e.Value / (double)e.Maximum) * 100;
                ultraProgressBar1.Value = (int)pc;
                ultraProgressBar1.Text = string.Format("{0}% ({1} / {2}) {3}", Math.Round(pc, 2, MidpointRounding.AwayFromZero), e.Value, e.Maximum, e.Label);
            }
        }
        /// <summary>
        /// The flag is set before the UI changes, so FormClosing refuses to close from this point
        /// on; true disables the inputs and Create and shows the bar, and false reverses that.
        /// </summary>
        internal void RoyaltyStarted(bool flag)
        {
            IsRoyaltyRunning = flag;
            SetProgressVisible(flag);
        }                
        private void SetProgressVisible(bool value)
        {
            if (ultraProgressBar1.InvokeRequired)
            {
                ultraProgressBar1.Invoke(new Action<bool>(SetProgressVisible), value);
                return;
            }
            else
            {
                this.panel1.Enabled = !value;
                this.btnOk.Enabled = !value;
                this.ultraProgressBar1.Visible = value;
            }
        }

        /// <summary>
        /// Moves to the UI thread, then closes the hosting form if there is one; while
        /// IsRoyaltyRunning is true, the FormClosing handler still cancels the close.
        /// </summary>
        internal void CloseWindow()
        {
            if (ultraProgressBar1.InvokeRequired)
            {
                ultraProgressBar1.Invoke(new Action(CloseWindow), null);
                return;
            }
            else
            {
                Form frm = this.FindForm();
                if (frm == null) return;
                frm.Close();
            }
        }
        internal NotifyIcon Notifier
        {
            set { notifyIcon1 = value; }
        }
        internal Royalty ParentRoyalty
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public bool IsRoyaltyRunning { get; private set; }
        

        /// <summary>
        /// At the end of a run, the tray icon gets a fresh context menu offering the last batch or
        /// closing the window.
        /// </summary>
        void stk_ReleaseEnd(object sender, EventArgs e)
        {
            notifyIcon1.Text = "[Royalty Run completed] " + Application.ProductName;
            notifyIcon1.ContextMenuStrip = getMenus();
        }
        private ContextMenuStrip getMenus()
        {
            ContextMenuStrip ctMenu = new ContextMenuStrip();
            var item1 = ctMenu.Items.Add("Show the Last Batch", null, mnuBatch_Click);
            var item0 = ctMenu.Items.Add("Close", null, mnuClose_Click);
            return ctMenu;
        }
        void mnuClose_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
        /// <summary>
        /// Asks the parent Royalty to show its last batch; any exception is discarded so the tray
        /// menu shows no error.
        /// </summary>
        void mnuBatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (ParentRoyalty != null)
                {
                    ParentRoyalty.GoToLastBatch();
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Uses the same ratio as RoyaltyProgressing but Math.Round's default to-even mode. The
        /// text is shown both as the tray tooltip and as a balloon with that text as title and
        /// message.
        /// </summary>
        void stk_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
        {
            notifyIcon1.Text = Convert.ToString(Math.Round(((double)e.Value / (double)e.Maximum) * 100, 2)) + "% done so far. [Royalty Run]";
            NotifyAlert(notifyIcon1.Text, notifyIcon1.Text);
        }
        void stk_ReleaseStart(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            notifyIcon1.Text = "[Royalty Run started] " + Application.ProductName;
        }
        void stk_ReleaseAlert(object sender, EventClasses.Tupple e)
        {
            NotifyAlert(e.Code.ToString(), e.Text);
        }


        /// <summary>
        /// Requests a balloon timeout of 60000 milliseconds.
        /// </summary>
        void NotifyAlert(string title, string message)
        {
            notifyIcon1.BalloonTipText = message;
            notifyIcon1.BalloonTipTitle = title;
            notifyIcon1.ShowBalloonTip(60000);
        }

        void chkDue_CheckedChanged(object sender, EventArgs e)
        {
            cboDueDate.Enabled = chkDue.Checked;
        }

        void stock2_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = stk.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Unticks suppression on every group change. For ROYALTY_GROUP.STOCK, the second tab page
        /// (holding txtDescr) is shown and the suppression list is left untouched. Otherwise the
        /// suppression list is refilled for keys 0, 1, 2, 3 or 5, and the first tab page (the
        /// suppression controls) is shown; any other key keeps the current list.
        /// </summary>
        void cboGroup_ValueChanged(object sender, EventArgs e)
        {
            chkSurpress.Checked = false;

            if (cboGroup.IntegerValue == (int)ROYALTY_GROUP.STOCK)
            {
                tabGroup.Tabs[1].Selected = true;
                return;
            }
            switch (cboGroup.Value)
            {
                case "0": SharedDialogs.PopulateSaleTypes(cboSurpress); break;
                case "1": SharedDialogs.PopulateAcctTypes(cboSurpress); break;
                case "2": SharedDialogs.PopulateNominals(cboSurpress); break;
                case "3": SharedDialogs.PopulateGeoAreas(cboSurpress); break;
                case "5": SharedDialogs.PopulateLocations(cboSurpress); break;
            }
            tabGroup.Tabs[0].Selected = true;
        }

        /// <summary>
        /// Key 1 shows the code-range control, key 2 shows the criteria box, and key 0 shows
        /// neither, matching how btnOk_Click builds stock_qstring.
        /// </summary>
        void cboStock_ValueChanged(object sender, EventArgs e)
        {
            pnlTitles.Controls.Clear();
            switch (cboStock.IntegerValue)
            {
                case 1: pnlTitles.Controls.Add(stock1); break;
                case 2: pnlTitles.Controls.Add(stock2); break;
            }
        }

        void entryPack4_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Uses FindForm, so it expects the control to be hosted on a form by load time. The finder
        /// field names come from the Stock_Rec and Sales_Trans tables. Settings are loaded last so
        /// saved values replace the designer defaults.
        /// </summary>
        private void Royalty_Compute_Load(object sender, EventArgs e)
        {
            if (notifyIcon1 != null)
                notifyIcon1.Visible = false;

            stock2.FinderCriteriaFieldNames = stk.DATABASE.getFieldNames("Stock_Rec", true);
            txtTrans.FinderCriteriaFieldNames = stk.DATABASE.getFieldNames("Sales_Trans", true); 
            this.FindForm().AcceptButton = this.btnOk;
            this.FindForm().FormClosing += new FormClosingEventHandler(Royalty_Compute_FormClosing);
            LoadRoyaltySettings();
        }

        void Royalty_Compute_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = IsRoyaltyRunning;
        }
        /// <summary>
        /// Reads the file written by getRoyaltySettings and uses it only if the root is ROYALTY.
        /// Any failure, such as a missing file, bad XML or a missing from/to/type attribute, stops
        /// the load silently and keeps whatever controls were already set.
        /// </summary>
        private void LoadRoyaltySettings()
		{
			try
			{
				string f = SharedRoutines.CriteriaSettingsFolder + "\\" + "RoyaltySettings.xml";
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load(f);

				XmlElement ele = xdoc.DocumentElement;

				if (ele.Name == "ROYALTY")
				{
					foreach (XmlNode item in ele.ChildNodes)
					{
						switch (item.Name.ToUpperInvariant())
						{
							case "TX_QUERY":
								txtTrans.Text = item.InnerText;
								txtDates.FromValue = item.Attributes["from"].Value;
								txtDates.ToValue = item.Attributes["to"].Value;
								break;
							case "ST_QUERY":
								// cboStock is set first so that IntegerValue reflects the saved
								// type when choosing between the range control and the criteria
								// box.
								cboStock.Value = item.Attributes["type"].Value;
								if (cboStock.IntegerValue == 1)
								{
									stock1.FromValue = item.Attributes["from"].Value;
									stock1.ToValue = item.Attributes["to"].Value;
								}
								else stock2.Text = item.InnerText;
								break;
							case "GROUP":
								cboGroup.Value = item.Attributes["type"].Value;
								txtDescr.Text = item.InnerText;
								break;
						}
					}
                    // The root attributes are read only after the children, once the GROUP element
                    // has set cboGroup; both are optional.
                    if (ele.Attributes["suppressauthorvalue"] != null)
                        chkSurpress.Checked = SharedRoutines.ToBoolean(ele.Attributes["suppressauthorvalue"].Value);
                    if (ele.Attributes["suppressionbase"] != null)
                        cboSurpress.Value = ele.Attributes["suppressionbase"].Value;
				}
			}
			catch (Exception) { }
		}

        /// <summary>
        /// Order matters here: validation, confirmation, then saving the settings, then building
        /// the filters. Because of this, entered criteria are kept even when a later step throws.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkSurpress.Checked)
                {
                    if (cboSurpress.Value.Trim() == "")
                    {
                        ErrorLogger.Prompt("Please select the field value whose amounts will be suppressed.");
                        cboSurpress.Focus();
                        return;
                    }
                }

                ROYALTY_GROUP grp = (ROYALTY_GROUP)cboGroup.IntegerValue;

                if (grp == ROYALTY_GROUP.STATEMENT)
                {
                    if (string.IsNullOrWhiteSpace(txtDescr.Text))
                    {
                        ErrorLogger.Prompt("Please enter the line description.");
                        this.txtDescr.Focus();
                        return;
                    }
                }

                if (ErrorLogger.Confirm("You are about to start a new royalty run. Proceed?") == DialogResult.Cancel)
                    return;

                SaveRoyaltySettings();

                string qstring = "";
                // Builds "Sales_Trans.Date >= 'yyyy-MM-dd' and Sales_Trans.Date <= 'yyyy-MM-dd'".
                // Convert.ToDateTime parses with the current culture and throws on unreadable
                // text, which the catch reports.
                qstring += string.Format("{0} >= '{1}' and {0} <= '{2}'", "Sales_Trans.Date", Convert.ToDateTime(txtDates.FromValue).ToString("yyyy-MM-dd"), Convert.ToDateTime(txtDates.ToValue).ToString("yyyy-MM-dd"));

                string stock_qstring = "";

                string descr = grp != ROYALTY_GROUP.STATEMENT ? "" : this.txtDescr.Text;
                bool updatepurchase = this.chkUpdate.Checked;
                bool duedateflag = this.chkDue.Checked;
                DateTime duedate = this.cboDueDate.DateValue;
                // Free-text criteria are wrapped in parentheses so an OR inside them stays bound
                // within the AND with the date range.
                qstring += this.txtTrans.Text.Trim() == "" ? "" : " and (" + this.txtTrans.Text + ")";
                
                // When the ledger update is on and the integration module is available, sign-in is
                // required, and the form closes without a run if it fails. The compliance check
                // receives the final transaction filter, and any exception it throws reaches the
                // catch and stops the run.
                if (updatepurchase)
                {
                    if (SharedRoutines.IsAvailableFAPModule(FAP_Modules.XERO_NETWORK_INTEGRATION))
                    {
                        if (!SharedDialogs.IsXeroSignedIn())
                        {
                            this.FindForm().Close();
                            return;
                        }
                        using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                        {
                            XeroHelperApi.XeroController.GetInstance().ThrowIfNonCompliantSalesTransForRoyalty(qstring);
                        }
                    }
                }


                // For the code range, single quotes are doubled, so A'1 becomes 'A''1', and null
                // bounds become empty strings. Type 2 passes stock2's text unchanged, and type 0
                // leaves the stock filter empty.
                if (cboStock.IntegerValue == 1) stock_qstring = string.Format("{0} >= '{1}' and {0} <= '{2}'", "Stock_Rec.Code", (this.stock1.FromValue ?? "").Replace("'", "''"), (this.stock1.ToValue ?? "").Replace("'", "''"));
                else if (cboStock.IntegerValue == 2) stock_qstring = stock2.Text;

                if (ComputeRoyalty != null)
                {
                    var param = new ROY_Param(qstring, stock_qstring, grp, descr, updatepurchase, duedateflag, duedate, chkSurpress.Checked, cboSurpress.Value);
                    ComputeRoyalty(this, param);
                }
            }
            catch (Exception x)
            {
                // Any exception from parsing, the compliance check or a ComputeRoyalty handler is
                // shown to the user and then passed to the common error handler.
                ErrorLogger.Prompt(x.Message);
                Commons.CommonRoutines.HandleError(x, false);
            }
        }
        /// <summary>
        /// Writes to the same folder and file name that LoadRoyaltySettings reads.
        /// </summary>
        private void SaveRoyaltySettings()
        {
            string fullName = SharedRoutines.CriteriaSettingsFolder + "\\" + "RoyaltySettings.xml";
            string str = getRoyaltySettings();
            SharedRoutines.SaveFileToDisk(fullName, str);
        }
        /// <summary>
        /// Free text goes inside CDATA so quotes and angle brackets in criteria survive the round
        /// trip. The suppression flag is written as True or False and read back through
        /// SharedRoutines.ToBoolean. Type 0 stores no values, and any stock value other than 0 or 1
        /// is written as type 2.
        /// </summary>
        private string getRoyaltySettings()
        {
            string str = "";
            str = "<?xml version=\"1.0\"?>";
            str += $"<ROYALTY suppressauthorvalue='{this.chkSurpress.Checked}' suppressionbase='{this.cboSurpress.Value}'>\r\n";
            str += "<TX_QUERY from='" + txtDates.FromValue + "' to='" + txtDates.ToValue + "'>";
            str += "<![CDATA[" + txtTrans.Text + "]]>";
            str += "</TX_QUERY>";
            if (cboStock.IntegerValue == 0)
            {
                str += "<ST_QUERY type='0'>";
                str += "</ST_QUERY>";
            }
            else if (cboStock.IntegerValue == 1)
            {
                str += "<ST_QUERY type='1' from='" + stock1.FromValue + "' to='" + stock1.ToValue + "'>";
                str += "</ST_QUERY>";
            }
            else
            {
                str += "<ST_QUERY type='2'>";
                str += "<![CDATA[" + stock2.Text + "]]>";
                str += "</ST_QUERY>";
            }
            str += "<GROUP type='" + cboGroup.Value + "'><![CDATA[" + txtDescr.Text + "]]></GROUP>";
            str += "</ROYALTY>\r\n";
            return str;
        }
        /// <summary>
        /// chkDue is usable only when the ledger update is ticked; cboDueDate in turn follows
        /// chkDue through chkDue_CheckedChanged.
        /// </summary>
        void chkUpdate_CheckedChanged(object sender, EventArgs e)
        {
            this.chkDue.Enabled = this.chkUpdate.Checked;
        }
        void chkSurpress_CheckedChanged(object sender, EventArgs e)
        {
            this.cboSurpress.Enabled = chkSurpress.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The first tab page holds the suppression controls and the second holds txtDescr, which
        /// is why cboGroup_ValueChanged selects by tab index. The keys 0–2 on cboStock's items and
        /// 0–5 on cboGroup's items are the values the handlers above switch on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty_Compute));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            EventClasses.Tupple tupple7 = new EventClasses.Tupple();
            EventClasses.Tupple tupple8 = new EventClasses.Tupple();
            EventClasses.Tupple tupple9 = new EventClasses.Tupple();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.tabSurpress = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboSurpress = new Library.EntryPack();
            this.chkSurpress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDescr = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboStock = new Library.EntryPack();
            this.pnlTitles = new DevComponents.DotNetBar.PanelEx();
            this.stock1 = new SOP_Criteria_Unit();
            this.stock2 = new Library.EntryPack();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboGroup = new Library.EntryPack();
            this.pnlGroup = new DevComponents.DotNetBar.PanelEx();
            this.tabGroup = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTrans = new Library.EntryPack();
            this.txtDates = new SOP_Criteria_Unit();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboDueDate = new Library.EntryPack();
            this.chkDue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.tabSurpress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSurpress)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.pnlTitles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdate)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSurpress
            // 
            this.tabSurpress.Controls.Add(this.cboSurpress);
            this.tabSurpress.Controls.Add(this.chkSurpress);
            this.tabSurpress.Location = new System.Drawing.Point(0, 0);
            this.tabSurpress.Name = "tabSurpress";
            this.tabSurpress.Size = new System.Drawing.Size(225, 48);
            // 
            // cboSurpress
            // 
            this.cboSurpress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSurpress.AutoSizeBox = true;
            this.cboSurpress.AutoSort = true;
            this.cboSurpress.BackColor = System.Drawing.Color.Transparent;
            this.cboSurpress.Canceled = false;
            this.cboSurpress.CheckList = false;
            this.cboSurpress.ContentOrientation = Library.Orientation.Horizontal;
            this.cboSurpress.Customizable = false;
            this.cboSurpress.DataFieldName = "";
            this.cboSurpress.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboSurpress.DataTableName = "";
            this.cboSurpress.DecimalPlaces = 2;
            this.cboSurpress.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboSurpress.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSurpress.DropdownItems")));
            this.cboSurpress.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSurpress.DropDownWidth = 0;
            this.cboSurpress.EditorLeftMargin = 91;
            this.cboSurpress.EditorTopMargin = 15;
            this.cboSurpress.Enabled = false;
            this.cboSurpress.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSurpress.FileFilter = "All File (*.*)|*.*";
            this.cboSurpress.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboSurpress.FinderCriteriaFieldNames = null;
            this.cboSurpress.FinderType = EventClasses.FinderPadType.None;
            this.cboSurpress.InitialFolder = "C:\\";
            this.cboSurpress.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboSurpress.Items = new EventClasses.Tupple[0];
            this.cboSurpress.Key = null;
            this.cboSurpress.LabelText = "Entry Field:";
            this.cboSurpress.LabelVisible = false;
            this.cboSurpress.ListColumnSortable = false;
            this.cboSurpress.ListColumnTitle = "";
            this.cboSurpress.ListColumnWidth = 0;
            this.cboSurpress.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSurpress.ListItemImage")));
            this.cboSurpress.ListMultiSelection = true;
            this.cboSurpress.ListOnlyView = false;
            this.cboSurpress.Location = new System.Drawing.Point(3, 20);
            this.cboSurpress.LookupAsPopupList = false;
            this.cboSurpress.LookupAutoSearchFields = new string[0];
            this.cboSurpress.LookupCanCreate = false;
            this.cboSurpress.LookupField1 = "";
            this.cboSurpress.LookupField2 = "";
            this.cboSurpress.LookupFilter = "";
            this.cboSurpress.LookupOtherFields = null;
            this.cboSurpress.LookupTable = "";
            this.cboSurpress.MaximumLength = 50;
            this.cboSurpress.MultiLineText = false;
            this.cboSurpress.Name = "cboSurpress";
            this.cboSurpress.NumericMask = "";
            this.cboSurpress.NumericMaximum = ((long)(2147483647));
            this.cboSurpress.NumericMinimum = ((long)(-2147483647));
            this.cboSurpress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSurpress.Orientation = Library.Orientation.Horizontal;
            this.cboSurpress.ReadOnly = false;
            this.cboSurpress.RestrictedChars = "";
            this.cboSurpress.SelectedIndex = -1;
            this.cboSurpress.Size = new System.Drawing.Size(218, 21);
            this.cboSurpress.TabIndex = 1;
            this.cboSurpress.TooltipText = "";
            this.cboSurpress.TreeItems = null;
            this.cboSurpress.Value = "";
            this.cboSurpress.Visible_FileBox_AddButton = false;
            // 
            // chkSurpress
            // 
            this.chkSurpress.Location = new System.Drawing.Point(3, 0);
            this.chkSurpress.Name = "chkSurpress";
            this.chkSurpress.Size = new System.Drawing.Size(219, 17);
            this.chkSurpress.TabIndex = 0;
            this.chkSurpress.Text = "Suppress transaction amounts for:";
            this.chkSurpress.CheckedChanged += new System.EventHandler(this.chkSurpress_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtDescr);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(225, 48);
            // 
            // txtDescr
            // 
            this.txtDescr.AutoSizeBox = true;
            this.txtDescr.AutoSort = true;
            this.txtDescr.BackColor = System.Drawing.Color.Transparent;
            this.txtDescr.Canceled = false;
            this.txtDescr.CheckList = false;
            this.txtDescr.ContentOrientation = Library.Orientation.Horizontal;
            this.txtDescr.Customizable = false;
            this.txtDescr.DataFieldName = "";
            this.txtDescr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtDescr.DataTableName = "";
            this.txtDescr.DecimalPlaces = 2;
            this.txtDescr.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescr.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtDescr.DropdownItems")));
            this.txtDescr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtDescr.DropDownWidth = 0;
            this.txtDescr.EditorLeftMargin = 91;
            this.txtDescr.EditorTopMargin = 20;
            this.txtDescr.FieldType = InputPrompt.EntryType.TextBox;
            this.txtDescr.FileFilter = "All File (*.*)|*.*";
            this.txtDescr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtDescr.FinderCriteriaFieldNames = null;
            this.txtDescr.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtDescr.InitialFolder = "C:\\";
            this.txtDescr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDescr.Items = new EventClasses.Tupple[0];
            this.txtDescr.Key = null;
            this.txtDescr.LabelText = "Enter line description:";
            this.txtDescr.LabelVisible = true;
            this.txtDescr.ListColumnSortable = false;
            this.txtDescr.ListColumnTitle = "";
            this.txtDescr.ListColumnWidth = 0;
            this.txtDescr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDescr.ListItemImage")));
            this.txtDescr.ListMultiSelection = true;
            this.txtDescr.ListOnlyView = false;
            this.txtDescr.Location = new System.Drawing.Point(0, 0);
            this.txtDescr.LookupAsPopupList = false;
            this.txtDescr.LookupAutoSearchFields = new string[0];
            this.txtDescr.LookupCanCreate = false;
            this.txtDescr.LookupField1 = "";
            this.txtDescr.LookupField2 = "";
            this.txtDescr.LookupFilter = "";
            this.txtDescr.LookupOtherFields = null;
            this.txtDescr.LookupTable = "";
            this.txtDescr.MaximumLength = 50;
            this.txtDescr.MultiLineText = false;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.NumericMask = "";
            this.txtDescr.NumericMaximum = ((long)(2147483647));
            this.txtDescr.NumericMinimum = ((long)(-2147483647));
            this.txtDescr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDescr.Orientation = Library.Orientation.Vertical;
            this.txtDescr.ReadOnly = false;
            this.txtDescr.RestrictedChars = "";
            this.txtDescr.SelectedIndex = -1;
            this.txtDescr.Size = new System.Drawing.Size(225, 48);
            this.txtDescr.TabIndex = 1;
            this.txtDescr.TooltipText = "";
            this.txtDescr.TreeItems = null;
            this.txtDescr.Value = "";
            this.txtDescr.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cboStock);
            this.ultraGroupBox1.Controls.Add(this.pnlTitles);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(246, 107);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Royalty Stock Titles";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboStock
            // 
            this.cboStock.AutoSizeBox = true;
            this.cboStock.AutoSort = true;
            this.cboStock.BackColor = System.Drawing.Color.Transparent;
            this.cboStock.Canceled = false;
            this.cboStock.CheckList = false;
            this.cboStock.ContentOrientation = Library.Orientation.Horizontal;
            this.cboStock.Customizable = false;
            this.cboStock.DataFieldName = "";
            this.cboStock.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboStock.DataTableName = "";
            this.cboStock.DecimalPlaces = 2;
            this.cboStock.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboStock.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboStock.DropdownItems")));
            this.cboStock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStock.DropDownWidth = 0;
            this.cboStock.EditorLeftMargin = 91;
            this.cboStock.EditorTopMargin = 15;
            this.cboStock.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStock.FileFilter = "All File (*.*)|*.*";
            this.cboStock.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboStock.FinderCriteriaFieldNames = null;
            this.cboStock.FinderType = EventClasses.FinderPadType.None;
            this.cboStock.InitialFolder = "C:\\";
            this.cboStock.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "All available stock";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Only stock within code range";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Based on stock record criteria";
            this.cboStock.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboStock.Key = null;
            this.cboStock.LabelText = "";
            this.cboStock.LabelVisible = false;
            this.cboStock.ListColumnSortable = false;
            this.cboStock.ListColumnTitle = "";
            this.cboStock.ListColumnWidth = 0;
            this.cboStock.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStock.ListItemImage")));
            this.cboStock.ListMultiSelection = true;
            this.cboStock.ListOnlyView = false;
            this.cboStock.Location = new System.Drawing.Point(9, 21);
            this.cboStock.LookupAsPopupList = false;
            this.cboStock.LookupAutoSearchFields = new string[0];
            this.cboStock.LookupCanCreate = false;
            this.cboStock.LookupField1 = "";
            this.cboStock.LookupField2 = "";
            this.cboStock.LookupFilter = "";
            this.cboStock.LookupOtherFields = null;
            this.cboStock.LookupTable = "";
            this.cboStock.MaximumLength = 50;
            this.cboStock.MultiLineText = false;
            this.cboStock.Name = "cboStock";
            this.cboStock.NumericMask = "";
            this.cboStock.NumericMaximum = ((long)(2147483647));
            this.cboStock.NumericMinimum = ((long)(-2147483647));
            this.cboStock.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStock.Orientation = Library.Orientation.Horizontal;
            this.cboStock.ReadOnly = false;
            this.cboStock.RestrictedChars = "";
            this.cboStock.SelectedIndex = 0;
            this.cboStock.Size = new System.Drawing.Size(225, 22);
            this.cboStock.TabIndex = 0;
            this.cboStock.TooltipText = "";
            this.cboStock.TreeItems = null;
            this.cboStock.Value = "0";
            this.cboStock.Visible_FileBox_AddButton = false;
            // 
            // pnlTitles
            // 
            this.pnlTitles.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTitles.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlTitles.Controls.Add(this.stock1);
            this.pnlTitles.Controls.Add(this.stock2);
            this.pnlTitles.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlTitles.Location = new System.Drawing.Point(6, 34);
            this.pnlTitles.Name = "pnlTitles";
            this.pnlTitles.Size = new System.Drawing.Size(231, 66);
            this.pnlTitles.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTitles.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTitles.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTitles.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTitles.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTitles.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTitles.Style.GradientAngle = 90;
            this.pnlTitles.TabIndex = 1;
            // 
            // stock1
            // 
            this.stock1.BackColor = System.Drawing.Color.Transparent;
            this.stock1.ClosingBracket = false;
            this.stock1.CriteriaType = Utilities.CRITERIA_TYPE.CODE;
            this.stock1.EnableBrackets = false;
            this.stock1.EnableEntry2 = true;
            this.stock1.EnableRelation = false;
            this.stock1.EnableUserTicks = false;
            this.stock1.FromValue = "";
            this.stock1.LeftMargin = 3;
            this.stock1.Location = new System.Drawing.Point(3, -1);
            this.stock1.Name = "stock1";
            this.stock1.OpeningBracket = false;
            this.stock1.Relation = "And";
            this.stock1.Selected = true;
            this.stock1.SelectionEnabled = false;
            this.stock1.SelectionLabel = "Stock Code Range";
            this.stock1.SelectionVisible = false;
            this.stock1.Size = new System.Drawing.Size(225, 66);
            this.stock1.TabIndex = 1;
            this.stock1.ToValue = "";
            // 
            // stock2
            // 
            this.stock2.AutoSizeBox = true;
            this.stock2.AutoSort = true;
            this.stock2.BackColor = System.Drawing.Color.Transparent;
            this.stock2.Canceled = false;
            this.stock2.CheckList = false;
            this.stock2.ContentOrientation = Library.Orientation.Horizontal;
            this.stock2.Customizable = false;
            this.stock2.DataFieldName = "";
            this.stock2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.stock2.DataTableName = "";
            this.stock2.DecimalPlaces = 2;
            this.stock2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.stock2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("stock2.DropdownItems")));
            this.stock2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.stock2.DropDownWidth = 0;
            this.stock2.EditorLeftMargin = 91;
            this.stock2.EditorTopMargin = 20;
            this.stock2.FieldType = InputPrompt.EntryType.CriteriaBox;
            this.stock2.FileFilter = "All File (*.*)|*.*";
            this.stock2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.stock2.FinderCriteriaFieldNames = null;
            this.stock2.FinderType = EventClasses.FinderPadType.Criteria;
            this.stock2.InitialFolder = "C:\\";
            this.stock2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.stock2.Items = new EventClasses.Tupple[0];
            this.stock2.Key = null;
            this.stock2.LabelText = "Stock Selection Criteria:";
            this.stock2.LabelVisible = true;
            this.stock2.ListColumnSortable = false;
            this.stock2.ListColumnTitle = "";
            this.stock2.ListColumnWidth = 0;
            this.stock2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("stock2.ListItemImage")));
            this.stock2.ListMultiSelection = true;
            this.stock2.ListOnlyView = false;
            this.stock2.Location = new System.Drawing.Point(3, 18);
            this.stock2.LookupAsPopupList = false;
            this.stock2.LookupAutoSearchFields = new string[0];
            this.stock2.LookupCanCreate = false;
            this.stock2.LookupField1 = "";
            this.stock2.LookupField2 = "";
            this.stock2.LookupFilter = "";
            this.stock2.LookupOtherFields = null;
            this.stock2.LookupTable = "Stock_Rec";
            this.stock2.MaximumLength = 50;
            this.stock2.MultiLineText = false;
            this.stock2.Name = "stock2";
            this.stock2.NumericMask = "";
            this.stock2.NumericMaximum = ((long)(2147483647));
            this.stock2.NumericMinimum = ((long)(-2147483647));
            this.stock2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.stock2.Orientation = Library.Orientation.Vertical;
            this.stock2.ReadOnly = false;
            this.stock2.RestrictedChars = "";
            this.stock2.SelectedIndex = -1;
            this.stock2.Size = new System.Drawing.Size(225, 45);
            this.stock2.TabIndex = 0;
            this.stock2.TooltipText = "";
            this.stock2.TreeItems = null;
            this.stock2.Value = "";
            this.stock2.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.cboGroup);
            this.ultraGroupBox2.Controls.Add(this.pnlGroup);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 116);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(246, 102);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Royalty Grouping";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboGroup
            // 
            this.cboGroup.AutoSizeBox = true;
            this.cboGroup.AutoSort = true;
            this.cboGroup.BackColor = System.Drawing.Color.Transparent;
            this.cboGroup.Canceled = false;
            this.cboGroup.CheckList = false;
            this.cboGroup.ContentOrientation = Library.Orientation.Horizontal;
            this.cboGroup.Customizable = false;
            this.cboGroup.DataFieldName = "";
            this.cboGroup.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboGroup.DataTableName = "";
            this.cboGroup.DecimalPlaces = 2;
            this.cboGroup.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboGroup.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboGroup.DropdownItems")));
            this.cboGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboGroup.DropDownWidth = 0;
            this.cboGroup.EditorLeftMargin = 91;
            this.cboGroup.EditorTopMargin = 15;
            this.cboGroup.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboGroup.FileFilter = "All File (*.*)|*.*";
            this.cboGroup.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboGroup.FinderCriteriaFieldNames = null;
            this.cboGroup.FinderType = EventClasses.FinderPadType.None;
            this.cboGroup.InitialFolder = "C:\\";
            this.cboGroup.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple4.Image = null;
            tupple4.Key = "0";
            tupple4.Tag = null;
            tupple4.Text = "By Sale Type";
            tupple5.Image = null;
            tupple5.Key = "1";
            tupple5.Tag = null;
            tupple5.Text = "By Account Type";
            tupple6.Image = null;
            tupple6.Key = "2";
            tupple6.Tag = null;
            tupple6.Text = "By Nominal Codes";
            tupple7.Image = null;
            tupple7.Key = "3";
            tupple7.Tag = null;
            tupple7.Text = "By Geographical Areas";
            tupple8.Image = null;
            tupple8.Key = "4";
            tupple8.Tag = null;
            tupple8.Text = "By Stock Titles";
            tupple9.Image = null;
            tupple9.Key = "5";
            tupple9.Tag = null;
            tupple9.Text = "By Location/Consignee";
            this.cboGroup.Items = new EventClasses.Tupple[] {
        tupple4,
        tupple5,
        tupple6,
        tupple7,
        tupple8,
        tupple9};
            this.cboGroup.Key = null;
            this.cboGroup.LabelText = "";
            this.cboGroup.LabelVisible = false;
            this.cboGroup.ListColumnSortable = false;
            this.cboGroup.ListColumnTitle = "";
            this.cboGroup.ListColumnWidth = 0;
            this.cboGroup.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboGroup.ListItemImage")));
            this.cboGroup.ListMultiSelection = true;
            this.cboGroup.ListOnlyView = false;
            this.cboGroup.Location = new System.Drawing.Point(9, 20);
            this.cboGroup.LookupAsPopupList = false;
            this.cboGroup.LookupAutoSearchFields = new string[0];
            this.cboGroup.LookupCanCreate = false;
            this.cboGroup.LookupField1 = "";
            this.cboGroup.LookupField2 = "";
            this.cboGroup.LookupFilter = "";
            this.cboGroup.LookupOtherFields = null;
            this.cboGroup.LookupTable = "";
            this.cboGroup.MaximumLength = 50;
            this.cboGroup.MultiLineText = false;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.NumericMask = "";
            this.cboGroup.NumericMaximum = ((long)(2147483647));
            this.cboGroup.NumericMinimum = ((long)(-2147483647));
            this.cboGroup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboGroup.Orientation = Library.Orientation.Horizontal;
            this.cboGroup.ReadOnly = false;
            this.cboGroup.RestrictedChars = "";
            this.cboGroup.SelectedIndex = 4;
            this.cboGroup.Size = new System.Drawing.Size(225, 22);
            this.cboGroup.TabIndex = 2;
            this.cboGroup.TooltipText = "";
            this.cboGroup.TreeItems = null;
            this.cboGroup.Value = "0";
            this.cboGroup.Visible_FileBox_AddButton = false;
            // 
            // pnlGroup
            // 
            this.pnlGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlGroup.Controls.Add(this.tabGroup);
            this.pnlGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlGroup.Location = new System.Drawing.Point(6, 33);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(231, 60);
            this.pnlGroup.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGroup.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlGroup.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlGroup.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGroup.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlGroup.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlGroup.Style.GradientAngle = 90;
            this.pnlGroup.TabIndex = 3;
            // 
            // tabGroup
            // 
            this.tabGroup.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabGroup.Controls.Add(this.tabSurpress);
            this.tabGroup.Controls.Add(this.ultraTabPageControl2);
            this.tabGroup.Location = new System.Drawing.Point(3, 15);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabGroup.Size = new System.Drawing.Size(225, 48);
            this.tabGroup.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabGroup.TabIndex = 6;
            ultraTab1.TabPage = this.tabSurpress;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabGroup.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(225, 48);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.txtTrans);
            this.ultraGroupBox3.Controls.Add(this.txtDates);
            this.ultraGroupBox3.Location = new System.Drawing.Point(255, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(246, 135);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Sales Ledger";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtTrans
            // 
            this.txtTrans.AutoSizeBox = true;
            this.txtTrans.AutoSort = true;
            this.txtTrans.BackColor = System.Drawing.Color.Transparent;
            this.txtTrans.Canceled = false;
            this.txtTrans.CheckList = false;
            this.txtTrans.ContentOrientation = Library.Orientation.Horizontal;
            this.txtTrans.Customizable = false;
            this.txtTrans.DataFieldName = "";
            this.txtTrans.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtTrans.DataTableName = "";
            this.txtTrans.DecimalPlaces = 2;
            this.txtTrans.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtTrans.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTrans.DropdownItems")));
            this.txtTrans.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtTrans.DropDownWidth = 0;
            this.txtTrans.EditorLeftMargin = 91;
            this.txtTrans.EditorTopMargin = 15;
            this.txtTrans.FieldType = InputPrompt.EntryType.CriteriaBox;
            this.txtTrans.FileFilter = "All File (*.*)|*.*";
            this.txtTrans.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtTrans.FinderCriteriaFieldNames = null;
            this.txtTrans.FinderType = EventClasses.FinderPadType.Criteria;
            this.txtTrans.InitialFolder = "C:\\";
            this.txtTrans.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtTrans.Items = new EventClasses.Tupple[0];
            this.txtTrans.Key = null;
            this.txtTrans.LabelText = "Transaction Selection Criteria:";
            this.txtTrans.LabelVisible = true;
            this.txtTrans.ListColumnSortable = false;
            this.txtTrans.ListColumnTitle = "";
            this.txtTrans.ListColumnWidth = 0;
            this.txtTrans.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTrans.ListItemImage")));
            this.txtTrans.ListMultiSelection = true;
            this.txtTrans.ListOnlyView = false;
            this.txtTrans.Location = new System.Drawing.Point(5, 93);
            this.txtTrans.LookupAsPopupList = false;
            this.txtTrans.LookupAutoSearchFields = new string[0];
            this.txtTrans.LookupCanCreate = false;
            this.txtTrans.LookupField1 = "";
            this.txtTrans.LookupField2 = "";
            this.txtTrans.LookupFilter = "";
            this.txtTrans.LookupOtherFields = null;
            this.txtTrans.LookupTable = "Sales_Trans";
            this.txtTrans.MaximumLength = 50;
            this.txtTrans.MultiLineText = false;
            this.txtTrans.Name = "txtTrans";
            this.txtTrans.NumericMask = "";
            this.txtTrans.NumericMaximum = ((long)(2147483647));
            this.txtTrans.NumericMinimum = ((long)(-2147483647));
            this.txtTrans.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTrans.Orientation = Library.Orientation.Vertical;
            this.txtTrans.ReadOnly = false;
            this.txtTrans.RestrictedChars = "";
            this.txtTrans.SelectedIndex = -1;
            this.txtTrans.Size = new System.Drawing.Size(236, 36);
            this.txtTrans.TabIndex = 3;
            this.txtTrans.TooltipText = "";
            this.txtTrans.TreeItems = null;
            this.txtTrans.Value = "";
            this.txtTrans.Visible_FileBox_AddButton = false;
            // 
            // txtDates
            // 
            this.txtDates.BackColor = System.Drawing.Color.Transparent;
            this.txtDates.ClosingBracket = false;
            this.txtDates.CriteriaType = Utilities.CRITERIA_TYPE.DATE;
            this.txtDates.EnableBrackets = false;
            this.txtDates.EnableEntry2 = true;
            this.txtDates.EnableRelation = false;
            this.txtDates.EnableUserTicks = false;
            this.txtDates.FromValue = "21/05/2024";
            this.txtDates.LeftMargin = 3;
            this.txtDates.Location = new System.Drawing.Point(5, 21);
            this.txtDates.Name = "txtDates";
            this.txtDates.OpeningBracket = false;
            this.txtDates.Relation = "And";
            this.txtDates.Selected = true;
            this.txtDates.SelectionEnabled = false;
            this.txtDates.SelectionLabel = "Transaction Date Range";
            this.txtDates.SelectionVisible = true;
            this.txtDates.Size = new System.Drawing.Size(236, 66);
            this.txtDates.TabIndex = 2;
            this.txtDates.ToValue = "03/10/2008";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.cboDueDate);
            this.ultraGroupBox4.Controls.Add(this.chkDue);
            this.ultraGroupBox4.Controls.Add(this.chkUpdate);
            this.ultraGroupBox4.Location = new System.Drawing.Point(255, 144);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(246, 74);
            this.ultraGroupBox4.TabIndex = 3;
            this.ultraGroupBox4.Text = "Purchase Ledger";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboDueDate
            // 
            this.cboDueDate.AutoSizeBox = true;
            this.cboDueDate.AutoSort = true;
            this.cboDueDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDueDate.Canceled = false;
            this.cboDueDate.CheckList = false;
            this.cboDueDate.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDueDate.Customizable = false;
            this.cboDueDate.DataFieldName = "";
            this.cboDueDate.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDueDate.DataTableName = "";
            this.cboDueDate.DecimalPlaces = 2;
            this.cboDueDate.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboDueDate.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDueDate.DropdownItems")));
            this.cboDueDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboDueDate.DropDownWidth = 0;
            this.cboDueDate.EditorLeftMargin = 91;
            this.cboDueDate.EditorTopMargin = 15;
            this.cboDueDate.Enabled = false;
            this.cboDueDate.FieldType = InputPrompt.EntryType.DateBox;
            this.cboDueDate.FileFilter = "All File (*.*)|*.*";
            this.cboDueDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboDueDate.FinderCriteriaFieldNames = null;
            this.cboDueDate.FinderType = EventClasses.FinderPadType.None;
            this.cboDueDate.InitialFolder = "C:\\";
            this.cboDueDate.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboDueDate.Items = new EventClasses.Tupple[0];
            this.cboDueDate.Key = null;
            this.cboDueDate.LabelText = "";
            this.cboDueDate.LabelVisible = false;
            this.cboDueDate.ListColumnSortable = false;
            this.cboDueDate.ListColumnTitle = "";
            this.cboDueDate.ListColumnWidth = 0;
            this.cboDueDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDueDate.ListItemImage")));
            this.cboDueDate.ListMultiSelection = true;
            this.cboDueDate.ListOnlyView = false;
            this.cboDueDate.Location = new System.Drawing.Point(117, 43);
            this.cboDueDate.LookupAsPopupList = false;
            this.cboDueDate.LookupAutoSearchFields = new string[0];
            this.cboDueDate.LookupCanCreate = false;
            this.cboDueDate.LookupField1 = "";
            this.cboDueDate.LookupField2 = "";
            this.cboDueDate.LookupFilter = "";
            this.cboDueDate.LookupOtherFields = null;
            this.cboDueDate.LookupTable = "";
            this.cboDueDate.MaximumLength = 50;
            this.cboDueDate.MultiLineText = false;
            this.cboDueDate.Name = "cboDueDate";
            this.cboDueDate.NumericMask = "";
            this.cboDueDate.NumericMaximum = ((long)(2147483647));
            this.cboDueDate.NumericMinimum = ((long)(-2147483647));
            this.cboDueDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDueDate.Orientation = Library.Orientation.Horizontal;
            this.cboDueDate.ReadOnly = false;
            this.cboDueDate.RestrictedChars = "";
            this.cboDueDate.SelectedIndex = -1;
            this.cboDueDate.Size = new System.Drawing.Size(123, 25);
            this.cboDueDate.TabIndex = 2;
            this.cboDueDate.TooltipText = "";
            this.cboDueDate.TreeItems = null;
            this.cboDueDate.Value = "03/10/2008";
            this.cboDueDate.Visible_FileBox_AddButton = false;
            this.cboDueDate.Load += new System.EventHandler(this.entryPack4_Load);
            // 
            // chkDue
            // 
            this.chkDue.Enabled = false;
            this.chkDue.Location = new System.Drawing.Point(5, 43);
            this.chkDue.Name = "chkDue";
            this.chkDue.Size = new System.Drawing.Size(113, 18);
            this.chkDue.TabIndex = 1;
            this.chkDue.Text = "Set due dates to:";
            // 
            // chkUpdate
            // 
            this.chkUpdate.Location = new System.Drawing.Point(6, 23);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(162, 14);
            this.chkUpdate.TabIndex = 0;
            this.chkUpdate.Text = "Update to Ledger";
            this.chkUpdate.CheckedChanged += new System.EventHandler(this.chkUpdate_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(414, 225);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(91, 24);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Create";
            this.btnOk.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox4);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 222);
            this.panel1.TabIndex = 7;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraProgressBar1.Appearance = appearance1;
            this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.Color.Coral;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ultraProgressBar1.FillAppearance = appearance2;
            this.ultraProgressBar1.Location = new System.Drawing.Point(3, 225);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(405, 24);
            this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.SegmentedPartial;
            this.ultraProgressBar1.TabIndex = 8;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraProgressBar1.Visible = false;
            // 
            // Royalty_Compute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Name = "Royalty_Compute";
            this.Size = new System.Drawing.Size(508, 252);
            this.Load += new System.EventHandler(this.Royalty_Compute_Load);
            this.tabSurpress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSurpress)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.pnlTitles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.pnlGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
