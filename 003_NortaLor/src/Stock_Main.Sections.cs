/*
 * Hosts a stock record's editor sections in tabs and keeps the editor's modified flag and record
 * state in step with the stock code box. A menu link click lazily builds the control for the
 * chosen section, binds it to the current stock code, wires its change events to ValueModified,
 * and shows it in a tab keyed by the section code. Changing or selecting the stock code clears the
 * panel, resolves a superseding code and reloads the record through loadAccount. PreLoadData must
 * run before sections that read ControlLedger, and it reports its steps through the progress
 * events. Closing asks CheckModifications whether unsaved edits may be dropped or must be saved.
 */
using Commons;
using DevComponents.DotNetBar;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Views;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    internal sealed partial class Stock_Main : UserControl, RecordBrowser
    {
        /// <summary>
        /// Opens the section named by the clicked node's key. Each section control is created once,
        /// kept in its field and reused on later clicks. Its stock code is bound only when it is
        /// created; txtCode_TextChanged clears the code on some sections when the code changes. Any
        /// exception is passed to HandleError and the tab is not selected.
        /// </summary>
        void tvMenus_NodeLinkClicked(object sender, Tupple e)
        {
            // Building or rebinding a section can raise ValueChanged and so set ValueModified. The
            // flag is saved here and restored after the catch, so opening a section never counts
            // as an edit, even when it fails.
            bool bModified = ValueModified;
            try
            {
                Control ctrl = null;
                // The tab key usually equals the menu key. The activity cases change it to "ACT"
                // so that they share one tab.
                string code = e.Key;
                switch (e.Key)
                {
                    // Rights data is loaded for the current code only when the form is first
                    // built. No change event is wired, so edits here do not set ValueModified.
                    case "RGT_A":
                        if (rightsAllowed == null)
                        {
                            rightsAllowed = new RightsAllowedForm();
                            rightsAllowed.InitializeStock((txtCode.Value).ToString());
                        }
                        ctrl = rightsAllowed;
                        break;
                    case "GEN":
                        if (stock_General1 == null)
                        {
                            stock_General1 = new Stock_General();
                            stock_General1.StockCode = txtCode.Value.ToString();
                            stock_General1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_General1;
                        break;
                    case "DET":
                        if (stock_Details1 == null)
                        {
                            stock_Details1 = new Stock_Details();
                            stock_Details1.StockCode = txtCode.Value.ToString();
                            // Only form value 82 shows the mixed rate and only 41 enables the
                            // e-sellers, matching what cboForm_ValueChanged applies to a section
                            // that is already built.
                            stock_Details1.VisibleMixedRate = (cboForm.IntegerValue == 82);
                            stock_Details1.EnableEsellers = (cboForm.IntegerValue == 41);
                            stock_Details1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Details1;
                        break;
                    case "LNK":
                        if (stockLinks == null)
                        {
                            // ParentEdition startup is set before StartupStockLink loads the
                            // links. A clicked link is forwarded to OpenNewWindow rather than
                            // loaded into this editor.
                            stockLinks = new Views.Stock_Links() { StockLinkStartup = StockLinkStartupStock.ParentEdition };
                            stockLinks.StartupStockLink(txtCode.Value.ToString());
                            stockLinks.StockLinkClicked += new EventHandler<Tupple>(stockLinks_StockLinkClicked);
                        }
                        ctrl = stockLinks;
                        break;
                    // This is the only section wrapped in a fixed 400 by 500 panel. The wrapper,
                    // not the custom-field control, is what gets docked into the tab. ctrl is set
                    // only on the first click; on later clicks ctrl stays null and the existing
                    // "USE" tab is reselected.
                    case "USE":
                        if (userDefinedEntries == null)
                        {
                            userDefinedEntries = new CustomFieldsLIVE();
                            userDefinedEntries.CustomFieldType = CustomFieldTypes.STOCKDEF_FIELDS;
                            userDefinedEntries.AccountCode = (txtCode.Value).ToString();
                            userDefinedEntries.Left = 0;
                            userDefinedEntries.Top = 0;
                            userDefinedEntries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
                            Panel p = new Panel();
                            p.Size = new System.Drawing.Size(400, 500);
                            userDefinedEntries.Size = p.Size;
                            p.Controls.Add(userDefinedEntries);
                            ctrl = p;
                            // This uses its own handler, with the same effect as
                            // Components_ValueChanged.
                            userDefinedEntries.ValueChanged += new EventHandler(userDefinedEntries_ValueChanged);
                        }
                        break;
                    case "SPD":
                        if (stock_Sales1 == null)
                        {
                            stock_Sales1 = new Stock_Sales();
                            stock_Sales1.StockCode = txtCode.Value.ToString();
                            stock_Sales1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Sales1;
                        break;
                    case "SPE":
                        if (stock_SpecialPrices1 == null)
                        {
                            stock_SpecialPrices1 = new Stock_SpecialPrices();
                            stock_SpecialPrices1.StockCode = txtCode.Value.ToString();
                            stock_SpecialPrices1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_SpecialPrices1;
                        break;
                    case "REL":
                        if (stock_Products1 == null)
                        {
                            stock_Products1 = new Stock_Products();
                            stock_Products1.StockCode = txtCode.Value.ToString();
                            stock_Products1.ValueChanged += new EventHandler(Components_ValueChanged);
                            // A related product opened from this section is passed up through
                            // OpenNewWindow.
                            stock_Products1.StockRecordOpened += new EventHandler<Tupple>(stock_Products1_StockRecordOpened);
                        }
                        ctrl = stock_Products1;
                        break;
                    case "BLB":
                        if (stock_Blurbs1 == null)
                        {
                            stock_Blurbs1 = new Stock_Blurbs();
                            stock_Blurbs1.StockCode = txtCode.Value.ToString();
                            stock_Blurbs1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Blurbs1;
                        break;
                    case "BLBI":
                        if (stock_Internal1 == null)
                        {
                            stock_Internal1 = new Stock_Blurbs_Internal();
                            stock_Internal1.StockCode = txtCode.Value.ToString();
                            stock_Internal1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Internal1;
                        break;
                    case "ROY":
                        if (stock_Royalty1 == null)
                        {
                            stock_Royalty1 = new Royalty_Rates();
                            stock_Royalty1.StockCode = txtCode.Value.ToString();
                            stock_Royalty1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Royalty1;
                        break;
                    case "ONX":
                        if (stock_Onix1 == null)
                        {
                            // The ONIX section always opens on Identification with the default
                            // release. No change event is wired, so its edits do not set
                            // ValueModified.
                            stock_Onix1 = new Onix_21_Section();
                            stock_Onix1.OnixSection = ONIX_Sections.Identification;
                            stock_Onix1.OnixRelease = Onix_Screens.DefaultOnixRelease;
                            stock_Onix1.AccountCode = txtCode.Value.ToString();
                        }
                        ctrl = stock_Onix1;
                        break;
                    case "SUP":
                        if (stock_Supplier1 == null)
                        {
                            stock_Supplier1 = new Stock_Supplier();
                            stock_Supplier1.StockCode = txtCode.Value.ToString();
                            stock_Supplier1.ValueChanged += new EventHandler(Components_ValueChanged);
                            // Cost price changes get a separate handler besides the general change
                            // notice.
                            stock_Supplier1.CostPriceChanged += new EventHandler(stock_Supplier1_CostPriceChanged);
                        }
                        ctrl = stock_Supplier1;
                        break;
                    case "IMG":
                        if (stock_Images1 == null)
                        {
                            stock_Images1 = new Stock_Images();
                            stock_Images1.Enabled = !SharedRoutines.DisableStockEntries;
                            // The image section is limited to four fixed images. It is disabled
                            // whenever stock entries are globally disabled.
                            stock_Images1.FixedImages = 4;
                            stock_Images1.LoadAccountImages(txtCode.Value.ToString());
                            stock_Images1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Images1;
                        break;
                    case "MEM":
                        if (stock_Memos1 == null)
                        {
                            stock_Memos1 = new Stock_Memos();
                            stock_Memos1.StockCode = txtCode.Value.ToString();
                            stock_Memos1.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_Memos1;
                        break;
                    case "RVW":
                        if (stock_Letters1 == null)
                        {
                            stock_Letters1 = new Stock_Letters();
                            stock_Letters1.StockCode = txtCode.Value.ToString();
                        }
                        ctrl = stock_Letters1;
                        break;
                    case "CHART":
                        if (stock_Analysis1 == null)
                        {
                            stock_Analysis1 = new Stock_Analysis();
                            stock_Analysis1.StockCode = txtCode.Value.ToString();
                        }
                        ctrl = stock_Analysis1;
                        break;
                    case "RVWST":
                        if (stock_ReviewStorage == null)
                        {
                            stock_ReviewStorage = new Stock_ReviewStorage();
                            stock_ReviewStorage.StockCode = txtCode.Value.ToString();
                            stock_ReviewStorage.ValueChanged += new EventHandler(Components_ValueChanged);
                        }
                        ctrl = stock_ReviewStorage;
                        break;
                    // The seven activity cases (GR, PO, POR, ADJ, ISS, RES, TRF) share one grid.
                    // Unlike other sections, its data is fetched again on every click. The Tag
                    // records which transaction type the grid is showing.
                    case "GR":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp = STK_TRANSTYPE.StockIssue;
                        grdActivity.Tag = stkTyp;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp);
                        ctrl = grdActivity;
                        // This case changes the tab key to "ACT", so the grid is added to a tab
                        // only once and later clicks just select that tab.
                        code = "ACT";
                        break;
                    case "PO":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp1 = STK_TRANSTYPE.Purchases;
                        grdActivity.Tag = stkTyp1;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp1);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    case "POR":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp2 = STK_TRANSTYPE.PurchaseReturns;
                        grdActivity.Tag = stkTyp2;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp2);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    case "ADJ":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp3 = STK_TRANSTYPE.StockAdjustments;
                        grdActivity.Tag = stkTyp3;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp3);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    case "ISS":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp4 = STK_TRANSTYPE.SalesOrder;
                        grdActivity.Tag = stkTyp4;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp4);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    case "RES":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp5 = STK_TRANSTYPE.Awaiting_Orders;
                        grdActivity.Tag = stkTyp5;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp5);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    case "TRF":
                        if (grdActivity == null)
                        {
                            grdActivity = new GridReport();
                        }
                        STK_TRANSTYPE stkTyp6 = STK_TRANSTYPE.Tranfers;
                        grdActivity.Tag = stkTyp6;
                        grdActivity.DataSource = ControlLedger.getActivity(txtCode.Value.ToString(), stkTyp6);
                        ctrl = grdActivity;
                        code = "ACT";
                        break;
                    // Review letters are fetched again on each click. A row double-click previews
                    // the letter documents.
                    case "RVWLETT":
                        if (grdRvwLetters == null)
                        {
                            grdRvwLetters = new GridReport();
                            grdRvwLetters.DoubleClickRow += new EventHandler(GrdRvwLetters_DoubleClickRow);
                        }
                        grdRvwLetters.DataSource = ControlLedger.getReviewLetters(txtCode.Value.ToString());
                        ctrl = grdRvwLetters;
                        break;
                    // Any key not matched above is treated as an eLibrary format key in the form
                    // "format:extensions". For example, the key "A:b" gives EFormat "A" and
                    // FileExtensions "b". The module check runs first, and its early return leaves
                    // the flag unchanged.
                    default:
                        if (!new FAP_Registry().IsAvailableFAPModule(20, "FAP"))
                        {
                            ErrorLogger.Prompt("Sorry, the 'eLibrary' module has not been purchased.");
                            return;
                        }
                        // bInvalid is true when a tab for this key already exists. In that case
                        // the panel is not rebuilt but found as the first control on that tab's
                        // page, which is where the code below added it.
                        bool bInvalid = tabSections.Tabs.Exists(code);
                        Stock_ELibrary dam_Panel = null;
                        if (!bInvalid)
                        {
                            dam_Panel = new Stock_ELibrary();
                            dam_Panel.ValueChanged += new EventHandler(Components_ValueChanged);
                            dam_Panel.Tag = e.Key;
                            ctrl = dam_Panel;
                            // New eLibrary panels are also kept in dam_Panels alongside their
                            // tabs.
                            dam_Panels.Add(dam_Panel);
                        }
                        else
                        {
                            dam_Panel = (Stock_ELibrary)(tabSections.Tabs[code].TabPage).Controls[0];
                        }
                        // A key without ':' makes the index below throw, and the catch reports the
                        // error.
                        string[] strFormatID = e.Key.Split(new Char[] { ':' });
                        dam_Panel.EFormat = strFormatID[0];
                        dam_Panel.FileExtensions = strFormatID[1];
                        dam_Panel.StockCode = txtCode.Value as string;
                        break;
                }
                // Ampersands are doubled so a title such as "A & B" displays the "&" instead of
                // treating it as a mnemonic marker.
                expandablePanel1.TitleText = e.Text.Replace("&", "&&");
                // On the first visit a tab is created under the key. The control is docked into it
                // only if this call built one. Later visits just select the existing tab.
                UltraTab ultTab = tabSections.Tabs.Exists(code) ? tabSections.Tabs[code] : null;
                if (ultTab == null)
                {
                    ultTab = tabSections.Tabs.Add(code);
                    if (ctrl != null)
                    {
                        ctrl.Dock = DockStyle.Fill;
                        ultTab.TabPage.Controls.Add(ctrl);
                    }
                }
                ultTab.Selected = true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
            ValueModified = bModified;
        }

        void GrdRvwLetters_DoubleClickRow(object sender, EventArgs e)
        {
            // Uses the first cell of the selected row as the single document key. With no grid or
            // no selected row the array is empty and nothing is previewed.
            string[] stockCodes = grdRvwLetters?.SelectedRow == null ? new string[] { } : new string[] { grdRvwLetters.SelectedRow.Cells[0].Text };
            if (stockCodes.Length > 0)
            {
                SharedDialogs.PreviewDocuments(stockCodes, DocumentTypes.ReviewQueue);
            }
        }

        void stock_Products1_StockRecordOpened(object sender, Tupple e)
        {
            RaiseOpenNewWindow(e);
        }

        void stockLinks_StockLinkClicked(object sender, Tupple e)
        {
            RaiseOpenNewWindow(e);
        }

        /// <summary>
        /// Raises OpenNewWindow only when a handler is attached; used by both the related-product
        /// and link sections.
        /// </summary>
        void RaiseOpenNewWindow(Tupple e)
        {
            if (OpenNewWindow != null)
            {
                OpenNewWindow(this, e);
            }
        }

        void userDefinedEntries_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        /// <summary>
        /// A blank stock code clears the asset panel. Otherwise single quotes are doubled in the
        /// filter, so "O'B" becomes StockCode = 'O''B'. Assets then load asynchronously using the
        /// panel's Tag as the argument.
        /// </summary>
        void displayAssets(DigitalAsset_Panel dam_Panel)
        {
            try
            {
                if (txtCode.Value.ToString().Trim() == "")
                {
                    dam_Panel.ClearItems();
                }
                else
                {
                    dam_Panel.SearchFilter = string.Format("StockCode = '{0}'", txtCode.Value.ToString().Replace("'", "''"));
                    dam_Panel.LoadAssets_Async(dam_Panel.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        void Components_ValueChanged(object sender, EventArgs e)
        {
            ValueModified = true;
        }

        /// <summary>
        /// Any change of e-publication type clears the chosen format. The format box is enabled
        /// only when a type is chosen and the type box itself is enabled.
        /// </summary>
        void txtEpubType_ValueChanged(object sender, EventArgs e)
        {
            txtEpubFormat.Value = "";
            txtEpubFormat.Enabled = (txtEpubType.Value.Trim() == "") ? false : txtEpubType.Enabled;
        }

        /// <summary>
        /// The ONIX title is editable only when the box is ticked and stock entries are not
        /// disabled. A blank ONIX title is filled from the main title when ticked, but an existing
        /// one is kept.
        /// </summary>
        void chkUseOnixTitle_ValueChanged(object sender, EventArgs e)
        {
            txtOnixTitle.Enabled = (chkUseOnixTitle.BooleanValue ? !SharedRoutines.DisableStockEntries : false);
            if (txtOnixTitle.Value.Trim() == "")
            {
                txtOnixTitle.Value = chkUseOnixTitle.BooleanValue ? txtTitle.Value : "";
            }
        }

        /// <summary>
        /// Only form 41 enables the e-publication type. The format is disabled first, then the type
        /// handler runs and re-enables the format if the type is non-blank. The same form rules are
        /// pushed into the details section only if it has been built; otherwise its creation in the
        /// DET case applies them.
        /// </summary>
        void cboForm_ValueChanged(object sender, EventArgs e)
        {
            bool bEpub = (cboForm.IntegerValue == 41) ? true : false;
            txtEpubFormat.Enabled = false;
            txtEpubType.Enabled = bEpub;
            txtEpubType_ValueChanged(txtEpubType, EventArgs.Empty);
            // update details
            if (stock_Details1 != null)
            {
                stock_Details1.EnableEsellers = bEpub;
                stock_Details1.VisibleMixedRate = (cboForm.IntegerValue == 82);
            }
        }

        void txtISBN10_Validating(object sender, CancelEventArgs e)
        {
        }

        void txtISBN13_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Setting AccountCode to the duplicate's code also raises the code box's selection event.
        /// </summary>
        void duplicator1_AfterDuplication(object sender, Tupple e)
        {
            AccountCode = e.Code.ToString();
        }

        /// <summary>
        /// Closing is cancelled when CheckModifications returns false. The record access entry for
        /// this user is finalized only when closing goes ahead.
        /// </summary>
        void Stock_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !CheckModifications();
            if (!e.Cancel)
            {
                _RecordAccess.FinalizeAccess(Database.DatabaseHandlers.USERID, AccessRecordTables.Stock_Rec);
            }
        }

        /// <summary>
        /// Prompts only when a record is loaded (TimeUpdated non-empty), it has been modified, and
        /// saving is enabled. Yes returns the result of SaveAllRecords, so a failed save keeps the
        /// editor open. No drops the edits by clearing the flag and TimeUpdated and returns true.
        /// Every other path returns true.
        /// </summary>
        bool CheckModifications()
        {
            if (!String.IsNullOrEmpty(TimeUpdated))
            {
                if (ValueModified)
                {
                    if (SavingEnabled)
                    {
                        if (ErrorLogger.ConfirmTrue("Stock entries were modified... would you like to save?", csMessageButtons.YESNO))
                        {
                            return SaveAllRecords();
                        }
                        ValueModified = false;
                        TimeUpdated = "";
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Disposes each of the listed section controls that was created; fields never built stay
        /// null and are skipped.
        /// </summary>
        void Stock_Main_Disposed(object sender, EventArgs e)
        {
            if (stock_Details1 != null) stock_Details1.Dispose();
            if (stock_Supplier1 != null) stock_Supplier1.Dispose();
            if (stock_Memos1 != null) stock_Memos1.Dispose();
            if (stock_Royalty1 != null) stock_Royalty1.Dispose();
            if (stock_Letters1 != null) stock_Letters1.Dispose();
            if (stock_Onix1 != null) stock_Onix1.Dispose();
            if (stock_SpecialPrices1 != null) stock_SpecialPrices1.Dispose();
            if (stock_Images1 != null) stock_Images1.Dispose();
            if (stock_Blurbs1 != null) stock_Blurbs1.Dispose();
            if (stock_Sales1 != null) stock_Sales1.Dispose();
            if (stock_Products1 != null) stock_Products1.Dispose();
            if (rightsAllowed != null) rightsAllowed.Dispose();
            if (stock_Analysis1 != null) stock_Analysis1.Dispose();
        }

        /// <summary>
        /// Hides the "Type" column in every band of the activity grid; the transaction type is
        /// already held in the grid's Tag.
        /// </summary>
        void grdActivity_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            for (int cnt = 0; cnt < e.Layout.Bands.Count; cnt++)
            {
                e.Layout.Bands[cnt].Columns["Type"].Hidden = true;
            }
        }

        /// <summary>
        /// Reads the code box directly. Setting it stores the value, then raises the box's
        /// item-selection event so that selection handlers respond to the new code.
        /// </summary>
        public string AccountCode
        {
            get { return (txtCode.Value).ToString(); }
            set
            {
                txtCode.Value = value;
                txtCode.RaiseItemSelectionEvent();
            }
        }

        /// <summary>
        /// Loads the record only if the code was edited since the last load. The flag is then
        /// cleared so repeated validation does not reload.
        /// </summary>
        void txtCode_Validated(object sender, EventArgs e)
        {
            if (txtCode.IsModified)
            {
                loadAccount((txtCode.Value).ToString());
                txtCode.IsModified = false;
            }
        }

        /// <summary>
        /// Every keystroke in the code box wipes the entries in pnlStock, the notes, the update
        /// stamp and duplication. Some built sections that are not cleared by the panel wipe are
        /// reset to an empty code here. Any exception is swallowed so typing is never interrupted.
        /// </summary>
        void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SharedDialogs.ClearAllEntries(pnlStock);
                tsNotes.Text = "";
                TimeUpdated = "";
                btnDuplicate.Enabled = false;
                DisplayUpdateDateTime(null, null, null, null);
                if (stock_Onix1 != null)
                {
                    stock_Onix1.AccountCode = "";
                }
                if (stock_Letters1 != null)
                {
                    stock_Letters1.StockCode = "";
                }
                if (stock_Analysis1 != null)
                {
                    stock_Analysis1.StockCode = "";
                }
                if (rightsAllowed != null)
                {
                    rightsAllowed.InitializeStock("");
                }
                txtCode.Focus();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// getSupercededBy may return a different code. The comparison ignores case, so a result
        /// that differs only in case does not replace what was typed. The record is then loaded and
        /// AccountAccessed reports the final code and title.
        /// </summary>
        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            TimeUpdated = "";
            string strSuperceded = new SharedDialogs().getSupercededBy((txtCode.Value).ToString(), txtCode);
            if (strSuperceded.ToLowerInvariant() != ((txtCode.Value).ToString()).ToLowerInvariant())
                (txtCode.Value) = strSuperceded;
            loadAccount((txtCode.Value).ToString());
            if (AccountAccessed != null)
            {
                AccountAccessed(this, new Tupple((txtCode.Value).ToString(), txtTitle.Text));
            }
            txtTitle.Focus();
        }

        /// <summary>
        /// Runs four steps, raising progress before each as 1 to 4 of 4. If a handler sets Cancel,
        /// the method returns at once and the end progress event is not raised.
        /// </summary>
        internal void PreLoadData()
        {
            RaiseStartProgressEvent();
            int MaxStep = 4, CurrStep = 0;
            if (RaiseProgressEvent(++CurrStep, MaxStep)) return;

            // the Ledger object that keeps track of all activity
            ControlLedger = new StockLedger();

            if (RaiseProgressEvent(++CurrStep, MaxStep)) return;
            SharedDialogs.PopulateProductForms(cboForm);

            ONIX2_1 cOnix2_1 = new ONIX2_1();
            if (RaiseProgressEvent(++CurrStep, MaxStep)) return;
            SharedDialogs.PopulateCombo(cOnix2_1.getEpubTypes(), txtEpubType);
            if (RaiseProgressEvent(++CurrStep, MaxStep)) return;
            SharedDialogs.PopulateCombo(cOnix2_1.getEpubFormats(), txtEpubFormat);
            bool bc = ControlLedger.UpdateHasComponents();

            RaiseEndProgressEvent();
        }

        /// <summary>
        /// A superseding title chosen in the ledger replaces the code. IsModified is cleared so
        /// txtCode_Validated does not load it a second time, and loadAccount is called with false.
        /// </summary>
        void ControlLedger_SupercededTitleSelected(object sender, SelectionEvent e)
        {
            txtCode.Value = e.Code;
            txtCode.IsModified = false;
            loadAccount(e.Code, false);
        }

        /// <summary>
        /// With no handler attached, invoking the event throws; the exception is swallowed so
        /// progress reporting is optional.
        /// </summary>
        void RaiseStartProgressEvent()
        {
            try
            {
                StartProgress(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The returned value is the handler's Cancel setting. When no handler is attached, the
        /// exception is caught and false is returned, so loading continues.
        /// </summary>
        bool RaiseProgressEvent(int value, int max)
        {
            try
            {
                ProgressEvent ev = new ProgressEvent(value, max);
                Progressed(this, ev);
                return ev.Cancel;
            }
            catch (Exception) { return false; }
        }

        void RaiseEndProgressEvent()
        {
            try
            {
                EndProgress(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A click on the menu already selected does nothing. Otherwise the previous menu item is
        /// turned back to black, the tab is shown, and the new item is marked in maroon.
        /// </summary>
        private void btnSTK_Click(object sender, EventArgs e)
        {
            ButtonItem bi = (ButtonItem)sender;
            if (SelectedMenu != bi)
            {
                if (SelectedMenu != null)
                    SelectedMenu.ForeColor = Color.Black;
                ShowTab(bi, true);
                SelectedMenu = bi;
                SelectedMenu.ForeColor = Color.Maroon;
            }
        }

        private void ShowTab(ButtonItem bi, bool flag)
        {
            if (bi == null)
                return;
            this.Cursor = Cursors.WaitCursor;
            // The tab number is read from the button name. For example, "btnSTK3" becomes
            // "btnstk3", then "3", then 3; a name with any other suffix makes Convert throw.
            int iTab = Convert.ToInt32(bi.Name.ToLowerInvariant().Replace("btnstk", ""));
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the finder's query text against the ledger's database and returns the recordset in
        /// the event for the finder to display.
        /// </summary>
        void Execute_SQLQuery(object sender, Finder_Event e)
        {
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// The one-argument form always passes true.
        /// </summary>
        void loadAccount(string code)
        {
            loadAccount(code, true);
        }
    }
}
