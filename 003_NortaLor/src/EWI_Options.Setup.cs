using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Database;
using FocusFAPInterfaces;
using Utilities;
using EventClasses;
using Infragistics.Win.UltraWinSchedule;
using Library;
using XeroIntegration = XeroHelperApi.XeroIntegration;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace NortaLor
{
    internal sealed partial class EWI_Options : UserControl
    {
        // 050118 cloud ready
        Utilities.EWI_Controller ewi;

        /// <summary>
        /// File-name editors that have a live sample label, kept parallel with samples:
        /// fileNames[c] always drives samples[c], and InitializeOthers stores c in each editor's
        /// Tag so the change handler can find its label.
        /// </summary>
        FileNameDefinition[] fileNames;
        /// <summary>
        /// Sample labels in the same order as fileNames; both arrays hold six entries, so index 5
        /// pairs fileNameDefinition7 with linkLabel7.
        /// </summary>
        Label[] samples;

        System.ComponentModel.IContainer components;
        Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        Infragistics.Win.Misc.UltraButton btnOk;
        /// <summary>
        /// Toggling this runs chkAutoSend_ValueChanged, which turns a zero interval in mskMins into
        /// 5; its value is saved as E_AutoSendReceive.
        /// </summary>
        Library.EntryPack chkAutoSend;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        DevComponents.DotNetBar.PanelEx panelEx3;
        Library.EntryPack ftpURL;
        Library.EntryPack ftpPwd;
        Library.EntryPack ftpUser;
        Library.EntryPack ftpFolder;
        /// <summary>
        /// Interval entry whose non-digit characters are stripped both in chkAutoSend_ValueChanged
        /// and before it is saved as the numeric E_AutoInterval.
        /// </summary>
        Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskMins;
        Infragistics.Win.Misc.UltraButton btnTest;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        DevComponents.DotNetBar.ButtonItem btnAvail;
        DevComponents.DotNetBar.ButtonItem btnContrib;
        DevComponents.DotNetBar.ButtonItem btnAssoc;
        DevComponents.DotNetBar.ButtonItem btnAuthor;
        System.Windows.Forms.ImageList imageList1;
        System.Windows.Forms.ImageList imageList2;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
        /// <summary>
        /// Each item's index is used directly as a tab index in tabFeeds, so the list items and the
        /// tabFeeds pages must stay in the same order and count.
        /// </summary>
        System.Windows.Forms.ListView lvFeeds;
        Infragistics.Win.UltraWinTabControl.UltraTabControl tabFeeds;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage8;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
        Infragistics.Win.Misc.UltraLabel ultraLabel3;
        Infragistics.Win.Misc.UltraLabel ultraLabel4;
        Library.FileNameDefinition fileNameDefinition2;
        DevComponents.DotNetBar.LabelX labelX1;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Library.FileNameDefinition fileNameDefinition1;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
        DevComponents.DotNetBar.LabelX labelX2;
        Library.RecordFinder txtCriteriaACC;
        System.Windows.Forms.RadioButton radCriteriaACC;
        System.Windows.Forms.RadioButton radioButton1;
        Library.EntryPack txtLastDateACC_OUT;
        Library.EntryPack txtLastNoACC_OUT;
        Infragistics.Win.Misc.UltraLabel ultraLabel5;
        Infragistics.Win.Misc.UltraLabel ultraLabel6;
        Library.FileNameDefinition fileNameDefinition3;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        Infragistics.Win.UltraWinTabControl.UltraTabControl tabStock;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        System.Windows.Forms.Panel panel2;
        Library.RecordFinder txtCriteriaSTK;
        System.Windows.Forms.RadioButton radCriteriaSTK;
        System.Windows.Forms.RadioButton radioButton4;
        Library.EntryPack txtLastDateSTK_OUT;
        Library.EntryPack txtLastNoSTK_OUT;
        Infragistics.Win.Misc.UltraLabel ultraLabel9;
        Infragistics.Win.Misc.UltraLabel ultraLabel10;
        Library.FileNameDefinition fileNameDefinition5;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        EWI_Feeds mrSTKformat;
        DevComponents.DotNetBar.LabelX labelX3;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        DevComponents.DotNetBar.LabelX labelX4;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
        DevComponents.DotNetBar.LabelX labelX5;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl28;
        DevComponents.DotNetBar.LabelX labelX6;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl30;
        DevComponents.DotNetBar.LabelX labelX7;
        DevComponents.DotNetBar.LabelX labelX8;
        Infragistics.Win.UltraWinTabControl.UltraTabControl tabTrack;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        System.Windows.Forms.Panel panel3;
        Library.RecordFinder txtCriteriaTRK;
        System.Windows.Forms.RadioButton radCriteriaTRK;
        System.Windows.Forms.RadioButton radioButton6;
        Library.EntryPack txtLastDateTRK_OUT;
        Library.EntryPack txtLastNoTRK_OUT;
        Infragistics.Win.Misc.UltraLabel ultraLabel7;
        Infragistics.Win.Misc.UltraLabel ultraLabel8;
        Library.FileNameDefinition fileNameDefinition4;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        /// <summary>
        /// Tab order matters: btnField_Click treats index 0 as the ORD note, 1 as the INV note and
        /// 2 as the DES note, and btnStage_Click selects tabs by the stage buttons' Tag values.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl tabStatuses;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        DevComponents.DotNetBar.Controls.TextBoxX txtStatus_ORD;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        DevComponents.DotNetBar.Controls.TextBoxX txtStatus_INV;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        DevComponents.DotNetBar.Controls.TextBoxX txtStatus_DES;
        System.Windows.Forms.Splitter splitter2;
        /// <summary>
        /// Every item in this panel is wired to btnStage_Click, which reads the item's Tag as a
        /// tabStatuses index.
        /// </summary>
        DevComponents.DotNetBar.ItemPanel itemPanel2;
        DevComponents.DotNetBar.ButtonItem btnStageACK;
        DevComponents.DotNetBar.ButtonItem btnStageINV;
        DevComponents.DotNetBar.ButtonItem btnStageDES;
        DevComponents.DotNetBar.Bar bar1;
        /// <summary>
        /// Every sub-item of this button is wired to btnField_Click; the part of its Text before
        /// the first ':' becomes the inserted placeholder.
        /// </summary>
        DevComponents.DotNetBar.ButtonItem btnAdd;
        DevComponents.DotNetBar.ButtonItem buttonItem2;
        DevComponents.DotNetBar.ButtonItem buttonItem3;
        DevComponents.DotNetBar.ButtonItem buttonItem4;
        DevComponents.DotNetBar.ButtonItem buttonItem5;
        DevComponents.DotNetBar.ButtonItem buttonItem6;
        DevComponents.DotNetBar.ButtonItem buttonItem7;
        DevComponents.DotNetBar.ButtonItem buttonItem8;
        DevComponents.DotNetBar.ButtonItem buttonItem1;
        DevComponents.DotNetBar.ButtonItem buttonItem9;
        DevComponents.DotNetBar.ButtonItem buttonItem10;
        DevComponents.DotNetBar.ButtonItem buttonItem11;
        DevComponents.DotNetBar.ButtonItem buttonItem12;
        DevComponents.DotNetBar.ButtonItem btnSample;
        /// <summary>
        /// Saved as E_SendTrack from its Checked state.
        /// </summary>
        DevComponents.DotNetBar.CheckBoxItem chkSendTrack;
        /// <summary>
        /// Feed option panels whose TodayOnly, RecordCriteria, FileName_Prefix and
        /// FileName_UseOrdinalDate values are saved under the AV, CN, AT and AU column groups in
        /// btnOk_Click.
        /// </summary>
        EWI_Feeds_Options stockAvail;
        EWI_Feeds_Options feedCONTR;
        EWI_Feeds_Options feedASSOC;
        EWI_Feeds_Options feedAUTH;
        Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        DevComponents.DotNetBar.PanelEx panelEx4;
        DevComponents.DotNetBar.LabelX labelX9;
        Library.EntryPack chkDTD_IN;
        Library.EntryPack txtExt_IN;
        Library.EntryPack cboFolder_IN;
        DevComponents.DotNetBar.PanelEx panelEx5;
        DevComponents.DotNetBar.LabelX labelX10;
        Library.EntryPack cboFolder_OUT;
        System.Windows.Forms.Label linkLabel2;
        System.Windows.Forms.Label linkLabel1;
        System.Windows.Forms.Label linkLabel5;
        System.Windows.Forms.Label linkLabel3;
        System.Windows.Forms.Label linkLabel4;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        Library.EntryPack txtLastNo_OUT;
        /// <summary>
        /// Not part of the fileNames array, so it gets no sample label and no ValueChanged handler;
        /// only its Prefix is saved, as E_Web_Acct_Prefix.
        /// </summary>
        Library.FileNameDefinition fileNameDefinition6;
        Library.EntryPack cboEncoding;
        Onix_AllowedChars allowedChars1;
        DevComponents.DotNetBar.LabelX labelX11;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        DevComponents.DotNetBar.LabelX labelX12;
        Library.EntryPack txtBARemail;
        Library.EntryPack txtBARpwd;
        System.Windows.Forms.Panel panel1;
        Library.EntryPack txtBARoutDate;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        System.Windows.Forms.Label linkLabel7;
        Infragistics.Win.Misc.UltraLabel ultraLabel12;
        Infragistics.Win.Misc.UltraLabel ultraLabel13;
        Library.FileNameDefinition fileNameDefinition7;
        DevComponents.DotNetBar.LabelX labelX13;
        Library.EntryPack lnkTestCloud;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        System.Windows.Forms.ListBox lstClosedDays;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        Library.EntryPack txtFromTime;
        Library.EntryPack txtToTime;
        Library.EntryPack chkPreorder;
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        Library.EntryPack txtMinSpend;
        Library.EntryPack txtDiscOffer;
        Library.EntryPack cboFulfilmentType;
        Library.EntryPack chkPostagePerUnit;
        Library.EntryPack txtCourierName;
        Library.EntryPack txtCourierFee;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Panel panel4;
        System.Windows.Forms.Panel panel6;
        Library.EntryPack cboBARLocn;
        Library.EntryPack txtBARCriteria;

        /// <summary>
        /// Creates its own EWI_Controller. InitializeComponent must run first because
        /// InitializeOthers reads the designer controls it creates.
        /// </summary>
        internal EWI_Options()
        {
            InitializeComponent();

            // 050118
            ewi = new EWI_Controller();

            InitializeOthers();
        }

        /// <summary>
        /// Uses the caller's controller, so the database connection, the OptionsExist flag and the
        /// options-updated event are shared with the caller.
        /// </summary>
        internal EWI_Options(EWI_Controller e_data)
        {
            InitializeComponent();

            // 050118
            ewi = e_data;

            InitializeOthers();
        }

        /// <summary>
        /// Builds the parallel label arrays, subscribes every handler and fills the combos. It
        /// needs the controls from InitializeComponent and the controller set before it, because
        /// the finder handlers use ewi.DATABASE.
        /// </summary>
        void InitializeOthers()
        {
            // fileNameDefinition6 is left out on purpose here; the order must match samples below.
            fileNames = new FileNameDefinition[]{fileNameDefinition1, fileNameDefinition2, fileNameDefinition3,
                                                 fileNameDefinition4, fileNameDefinition5, fileNameDefinition7};

            samples = new Label[] {linkLabel1, linkLabel2, linkLabel3, linkLabel4, linkLabel5, linkLabel7};

            // Loops over fileNames.Length and indexes samples with the same c, so both arrays must
            // keep the same length.
            for(int c = 0; c < fileNames.Length; c++)
            {
                // The index stored here is what EWI_Options_ValueChanged converts back to find the
                // matching label.
                fileNames[c].Tag = c;
                // Seeds each sample with the editor's current value, because the change handler
                // only fires on later edits.
                samples[c].Text = fileNames[c].Value;
                fileNames[c].ValueChanged += new EventHandler(EWI_Options_ValueChanged);
            }

            // The foreach casts each sub-item to ButtonItem; every one gets the same placeholder
            // handler.
            foreach(ButtonItem bi in btnAdd.SubItems)
                bi.Click += new EventHandler(btnField_Click);

            foreach(ButtonItem bi in itemPanel2.Items)
                bi.Click += new EventHandler(btnStage_Click);
            
            chkAutoSend.ValueChanged += new EventHandler(chkAutoSend_ValueChanged);

            // All three export finders share one handler, since each only needs its query string
            // run against the controller's database.
            txtCriteriaACC.QueryDatabase += new EventHandler<Finder_Event>(ALL_QueryDatabase);
            txtCriteriaSTK.QueryDatabase += new EventHandler<Finder_Event>(ALL_QueryDatabase);
            txtCriteriaTRK.QueryDatabase += new EventHandler<Finder_Event>(ALL_QueryDatabase);

            // Picking a record in a finder switches its own criteria radio button on.
            txtCriteriaACC.ItemSelected += new EventHandler(txtCriteriaACC_ItemSelected);
            txtCriteriaSTK.ItemSelected += new EventHandler(txtCriteriaSTK_ItemSelected);
            txtCriteriaTRK.ItemSelected += new EventHandler(txtCriteriaTRK_ItemSelected);

            // 050115
            txtBARCriteria.QueryDatabase += new EventHandler<Finder_Event>(TxtBARCriteria_QueryDatabase);

            // 050118 cloud ready
            lnkTestCloud.LinkClicked += new EventHandler(LnkTestCloud_LinkClicked);

            // 050115
            lvFeeds.ItemSelectionChanged += lvFeeds_ItemSelectionChanged;
            // The selection handler is attached before this line, so selecting item 0 also brings
            // tabFeeds to its first page. An empty list would make Items[0] throw.
            lvFeeds.Items[0].Selected = true;

            // Fills the encoding combo from SharedRoutines' list; its value is saved as
            // E_EncodingStyle.
            SharedDialogs.PopulateCombo(SharedRoutines.getXmlEncodingStyles(), cboEncoding);

            // Fills the location combo cboBARLocn.
            SharedDialogs.PopulateLocations(cboBARLocn);
        }

        // 050115
        void TxtBARCriteria_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the finder's query string on the controller's database and passes the rows back
            // through e.Records, in the same way as ALL_QueryDatabase.
            e.Records = ewi.DATABASE.GetRecordset(e.QueryString);
        }

        // 050115
        async void LnkTestCloud_LinkClicked(object sender, EventArgs e)
        {
            // The same validation as saving, so credentials are only tested when the form would
            // also pass btnOk_Click's check.
            if(! OkToSave())
                return;

            try
            {
                // Only carries the typed email and password into the service call; nothing from
                // this object is written to the database here.
                XeroIntegration.OtherPrefer prefId = new XeroIntegration.OtherPrefer(DatabaseHandlers.CompanyCode);
                prefId.E_BAR_EmailAddress = txtBARemail.Value;
                prefId.E_BAR_Password = txtBARpwd.Value;

                // 070421 cloud
                irdvwServices.RetailDataService ws = new irdvwServices.RetailDataService();
                // The await frees the UI thread during the call; in a Windows Forms handler the
                // continuation resumes on the UI thread, so the MessageBox calls below run there.
                irdvwServices.PublisherRetailerCheckResponse irr = await ws.CheckCredentialsAsync(prefId.E_BAR_EmailAddress, prefId.E_BAR_Password);

                // There are three outcomes: no response is reported as an unknown error, Success
                // false means the credentials were rejected, and Success true confirms the
                // connection.
                if(irr != null)
                {
                    if(irr.Success)
                        MessageBox.Show("Connection Successful", "Focus Fusion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Credentials could not be authenticated", "Focus Fusion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("An unknown error has been reported", "Focus Fusion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                // The shown error joins the exception text with the database status message;
                // reporting is switched off before the shared dialog is shown.
                SharedDialogs.ExceptionMessage = ex.Message + " - " + ewi.DATABASE.StatusMessage;
                SharedDialogs.AllowReport = false;
                SharedDialogs.Exception(!SharedRoutines.READ_ERROR_LOGS);

                // After the error dialog, the user still gets the plain connection-failed message.
                MessageBox.Show("Connection could not be established", "Focus Fusion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void btnStage_Click(object sender, EventArgs e)
        {
            // The item's Tag is the tab index; for example, Tag 2 selects tabStatuses.Tabs[2].
            ButtonItem buttonItem = (ButtonItem)sender;
            tabStatuses.Tabs[SharedRoutines.ToInteger(buttonItem.Tag)].Selected = true;
        }

        void lvFeeds_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event also fires for the item losing selection; only the newly selected item
            // moves tabFeeds, so a deselection never changes the page.
            if(e.Item != null)
            {
                if(e.IsSelected)
                tabFeeds.Tabs[e.ItemIndex].Selected = true;
            }
        }

        void btnField_Click(object sender, EventArgs e)
        {
            ButtonItem btn = (ButtonItem)sender;
            // Only the text before the first ':' is used. For a button text such as "ISBN:Book
            // number", tags[0] is "ISBN" and the inserted text is "{ISBN}"; text without a colon
            // is used whole.
            string[] tags = btn.Text.Split(':');

            string tag = "{" + tags[0] + "}";

            // Setting SelectedText replaces the current selection, or inserts at the caret, in the
            // note box of the visible status tab; any tab index other than 0, 1 or 2 inserts
            // nothing.
            switch(tabStatuses.SelectedTab.Index)
            {
                case 0:
                    txtStatus_ORD.SelectedText = tag;
                    break;

                case 1:
                    txtStatus_INV.SelectedText = tag;
                    break;

                case 2:
                    txtStatus_DES.SelectedText = tag;
                    break;
            }
        }

        void txtCriteriaTRK_ItemSelected(object sender, EventArgs e)
        {
            // Choosing a record makes the criteria option active, so btnOk_Click saves
            // E_Exp_Trk_UseCriteria as true.
            radCriteriaTRK.Checked = true;
        }

        void txtCriteriaSTK_ItemSelected(object sender, EventArgs e)
        {
            // Choosing a record makes the stock criteria option active, so btnOk_Click saves
            // E_Exp_Stk_UseCriteria as true.
            radCriteriaSTK.Checked = true;
        }

        void txtCriteriaACC_ItemSelected(object sender, EventArgs e)
        {
            // Choosing a record makes the customer criteria option active, so btnOk_Click saves
            // E_Exp_Cust_UseCriteria as true.
            radCriteriaACC.Checked = true;
        }

        void ALL_QueryDatabase(object sender, Finder_Event e)
        {
            // A shared lookup for the three export finders: it runs e.QueryString and returns the
            // result through e.Records.
            e.Records = ewi.DATABASE.GetRecordset(e.QueryString);
        }

        void chkAutoSend_ValueChanged(object sender, EventArgs e)
        {
            // This runs on every toggle, on or off. If the interval reduces to 0 after its
            // non-digits are stripped (for example a masked "00"), it is set to 5 minutes.
            if(Convert.ToInt32(SharedRoutines.StripOff_NonDigits(mskMins.Value.ToString())) == 0)
                mskMins.Value = 5;
        }

        void EWI_Options_ValueChanged(object sender, EventArgs e)
        {
            // Tag holds the array index set in InitializeOthers; for example, fileNameDefinition3
            // carries Tag 2 and updates linkLabel3.
            int index = Convert.ToInt32(((FileNameDefinition)sender).Tag);
            samples[index].Text = ((FileNameDefinition)sender).Value;
        }

        void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Brings tabTrack's second page (index 1) to the front.
            tabTrack.Tabs[1].Selected = true;
        }

        void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Brings tabStock's second page (index 1) to the front.
            tabStock.Tabs[1].Selected = true;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is written, and the form stays open, when validation fails.
            if(! OkToSave())
                return;

            QueryHandler qh;

            // If a row exists it is updated for this company only; otherwise a new row is inserted
            // that carries CompanyRecNo as a column. All parameters after this branch are shared
            // by both query types.
            if(ewi.OptionsExist)
            {
                qh = new QueryHandler("OtherPrefers", QueryType.Update);
                qh.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQ, DatabaseHandlers.CompanyCode , Brackets.NONE, FieldType.Numeric);
            }
            else
            {
                qh = new QueryHandler("OtherPrefers", QueryType.Insert);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode , FieldType.Numeric);
            }

            // Every AddParameter below adds a column value for either query type; the column names
            // must match the OtherPrefers table.
            qh.AddParameter("E_AllowedChars", allowedChars1.Value, FieldType.Text);

            // Import settings: the folder, then the prefix and extension from fileNameDefinition1
            // and fileNameDefinition2.
            qh.AddParameter("E_Folder", cboFolder_IN.Value, FieldType.Text);
            qh.AddParameter("E_Imp_Cust_Prefix", fileNameDefinition1.Prefix, FieldType.Text);
            qh.AddParameter("E_Imp_Cust_Ext", fileNameDefinition1.Extension, FieldType.Text);
            qh.AddParameter("E_Imp_Ord_Prefix", fileNameDefinition2.Prefix, FieldType.Text);
            qh.AddParameter("E_Imp_Ord_Ext", fileNameDefinition2.Extension, FieldType.Text);

            qh.AddParameter("E_Exp_Folder", cboFolder_OUT.Value, FieldType.Text);

            // Customer export: the last file number and date are saved from their entry boxes, and
            // UseCriteria mirrors the radio button that the finder's ItemSelected handler can set.
            qh.AddParameter("E_Exp_Cust_Prefix", fileNameDefinition3.Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_Cust_Ext", fileNameDefinition3.Extension, FieldType.Text);
            qh.AddParameter("E_Exp_Cust_FileNo", txtLastNoACC_OUT.Value, FieldType.Numeric);
            qh.AddParameter("E_Exp_Cust_Date", txtLastDateACC_OUT.Value, FieldType.Text);
            qh.AddParameter("E_Exp_Cust_UseCriteria", radCriteriaACC.Checked, FieldType.Logical);
            qh.AddParameter("E_Exp_Cust_Criteria", txtCriteriaACC.Value, FieldType.Text);

            qh.AddParameter("E_Exp_Stk_Prefix", fileNameDefinition5.Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_Stk_Ext", fileNameDefinition5.Extension, FieldType.Text);
            // Stock export is the only group here that also saves the editor's UseSequenceNumbers
            // flag.
            qh.AddParameter("E_Exp_Stk_Numbering", fileNameDefinition5.UseSequenceNumbers, FieldType.Logical);
            qh.AddParameter("E_Exp_Stk_FileNo", txtLastNoSTK_OUT.Value, FieldType.Numeric);
            qh.AddParameter("E_Exp_Stk_Date", txtLastDateSTK_OUT.Value, FieldType.Text);
            qh.AddParameter("E_Exp_Stk_UseCriteria", radCriteriaSTK.Checked, FieldType.Logical);
            qh.AddParameter("E_Exp_Stk_Criteria", txtCriteriaSTK.Value, FieldType.Text);

            qh.AddParameter("E_Exp_Trk_Prefix", fileNameDefinition4.Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_Trk_Ext", fileNameDefinition4.Extension, FieldType.Text);
            qh.AddParameter("E_Exp_Trk_FileNo", txtLastNoTRK_OUT.Value, FieldType.Numeric);
            qh.AddParameter("E_Exp_Trk_Date", txtLastDateTRK_OUT.Value, FieldType.Text);
            qh.AddParameter("E_Exp_Trk_UseCriteria", radCriteriaTRK.Checked, FieldType.Logical);
            qh.AddParameter("E_Exp_Trk_Criteria", txtCriteriaTRK.Value, FieldType.Text);

            // Notes are saved as typed, including any {tag} placeholders inserted by
            // btnField_Click.
            qh.AddParameter("E_Track_DES_Note", txtStatus_DES.Text, FieldType.Text);
            qh.AddParameter("E_Track_INV_Note", txtStatus_INV.Text, FieldType.Text);
            qh.AddParameter("E_Track_ORD_Note", txtStatus_ORD.Text, FieldType.Text);

            qh.AddParameter("E_Web_Acct_Prefix", fileNameDefinition6.Prefix, FieldType.Text);
            // The web account group saves only a prefix and a last number; fileNameDefinition6's
            // extension is not stored.
            qh.AddParameter("E_Web_Acct_LastNo", txtLastNo_OUT.Value, FieldType.Numeric);

            qh.AddParameter("E_AutoSendReceive", chkAutoSend.Value, FieldType.Logical);

            qh.AddParameter("E_RenExt", txtExt_IN.Value, FieldType.Text);
            // Non-digit characters from the mask are stripped so that only digits are sent as the
            // numeric interval.
            qh.AddParameter("E_AutoInterval", SharedRoutines.StripOff_NonDigits(mskMins.Value.ToString()), FieldType.Numeric);
            qh.AddParameter("E_ftp_URL", ftpURL.Value, FieldType.Text);
            qh.AddParameter("E_ftp_Folder", ftpFolder.Value, FieldType.Text);
            qh.AddParameter("E_ftp_USER", ftpUser.Value, FieldType.Text);
            qh.AddParameter("E_ftp_PWD", ftpPwd.Value, FieldType.Text);
            qh.AddParameter("E_SendTrack", chkSendTrack.Checked, FieldType.Logical);

            qh.AddParameter("E_Permitted_Feeds", Permitted_Feeds, FieldType.Numeric);

            //050120
            qh.AddParameter("E_Exp_AV_Today", stockAvail.TodayOnly, FieldType.Logical);
            // Each feed panel writes the same four settings: today-only flag, record criteria,
            // file prefix and ordinal-date flag.
            qh.AddParameter("E_Exp_AV_Criteria", stockAvail.RecordCriteria, FieldType.Text);
            qh.AddParameter("E_Exp_AV_Prefix", stockAvail.FileName_Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_AV_Ordinal", stockAvail.FileName_UseOrdinalDate, FieldType.Logical);

            //050120
            qh.AddParameter("E_Exp_AU_Today", feedAUTH.TodayOnly, FieldType.Logical);
            qh.AddParameter("E_Exp_AU_Criteria", feedAUTH.RecordCriteria, FieldType.Text);
            qh.AddParameter("E_Exp_AU_Prefix", feedAUTH.FileName_Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_AU_Ordinal", feedAUTH.FileName_UseOrdinalDate, FieldType.Logical);

            qh.AddParameter("E_Exp_CN_Today", feedCONTR.TodayOnly, FieldType.Logical);
            qh.AddParameter("E_Exp_CN_Criteria", feedCONTR.RecordCriteria, FieldType.Text);
            qh.AddParameter("E_Exp_CN_Prefix", feedCONTR.FileName_Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_CN_Ordinal", feedCONTR.FileName_UseOrdinalDate, FieldType.Logical);

            qh.AddParameter("E_Exp_AT_Today", feedASSOC.TodayOnly, FieldType.Logical);
            qh.AddParameter("E_Exp_AT_Criteria", feedASSOC.RecordCriteria, FieldType.Text);
            qh.AddParameter("E_Exp_AT_Prefix", feedASSOC.FileName_Prefix, FieldType.Text);
            qh.AddParameter("E_Exp_AT_Ordinal", feedASSOC.FileName_UseOrdinalDate, FieldType.Logical);

            //050201 encoding style
            qh.AddParameter("E_EncodingStyle", cboEncoding.Value, FieldType.Text);

            //050114
            qh.AddParameter("E_BAR_EmailAddress", txtBARemail.Value, FieldType.Text);
            // Retailer account details; unlike the export dates above, which are saved as text,
            // the sync date is sent as a Date field.
            qh.AddParameter("E_BAR_Password", txtBARpwd.Value, FieldType.Text);
            qh.AddParameter("E_BAR_SynchDate", txtBARoutDate.Value, FieldType.Date);

            // Trading rules for the retailer service: opening hours, closed days, pre-order,
            // fulfilment, courier fee and discount thresholds.
            qh.AddParameter("E_BAR_OpenFromTime", txtFromTime.Value, FieldType.Text);
            qh.AddParameter("E_BAR_OpenToTime", txtToTime.Value, FieldType.Text);
            qh.AddParameter("E_BAR_ClosedDays", SelectedClosedDays, FieldType.Text);
            qh.AddParameter("E_BAR_AllowPreOrder", chkPreorder.Value, FieldType.Logical);
            qh.AddParameter("E_BAR_FulfillmentTypes", cboFulfilmentType.Value, FieldType.Text);
            qh.AddParameter("E_BAR_CourierName", txtCourierName.Value, FieldType.Text);
            qh.AddParameter("E_BAR_CourierFee", txtCourierFee.Value, FieldType.Numeric);
            qh.AddParameter("E_BAR_IsCourierFeePerUnit", chkPostagePerUnit.Value, FieldType.Logical);
            qh.AddParameter("E_BAR_DiscountOffers", txtDiscOffer.Value, FieldType.Numeric);
            qh.AddParameter("E_BAR_DiscountMinSpend", txtMinSpend.Value, FieldType.Numeric);

            //050116
            qh.AddParameter("E_ARLO_Prefix", fileNameDefinition7.Prefix, FieldType.Text);
            // These columns come from fileNameDefinition7, the sixth editor in fileNames.
            qh.AddParameter("E_ARLO_Ext", fileNameDefinition7.Extension, FieldType.Text);

            // qh.ToString() yields the finished statement. Only when the execute reports success
            // does the stock format get saved, listeners get notified and the form close; on
            // failure the dialog stays open with the user's edits.
            if(ewi.DATABASE.ExecuteQuery(qh.ToString(), false))
            {
                //230214
                SaveSTKFormat();

                // This is raised only after the row write and SaveSTKFormat have run.
                ewi.RaiseOptionsUpdatedEvent();
                // Closes the form that hosts this control.
                FindForm().Close();
            }
        }
    }
}
