/*
 * Gathers the shared UI helpers behind the application's dialogs: modal and non-modal popup
 * hosting, stock and credit checks that ask for a back-order decision, list-view printing and
 * export through GridReport, combo and tree-node filling from company-filtered queries, document
 * preview and e-mail, window geometry persistence and CRM record editors. Most dialog paths end in
 * displayPopupModal or displayPopupNonModal. These wrap a control in an frmPopup, take owner and
 * icon from the shared default owner, and dispose the control once the window closes. The
 * back-order prompts share three static remembered answers. The stock-form, superseded-title and
 * misc-code prompts pass the user's choice back through the static _buffer, so these calls must
 * run one at a time on the UI thread. Several methods defer work to the completion of an empty
 * BackgroundWorker, so it runs after the current event on the calling synchronization context.
 */
namespace NortaLor
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Database;
    using InputPrompt;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using System.Runtime.InteropServices;
    using Utilities;
    using Library;
    using Commons;
    using Focus.FAP.CRM.Courses.Interfaces;
    using DevComponents.AdvTree;
    using System.Threading.Tasks;
    using System.Linq;
    using System.Xml;
    using Infragistics.Win.Misc;

    partial class SharedDialogs
    {
        public static Image ApplicationIcon { get; internal set; }

        //-----------------------------------------------------------

        internal static Form DefaultDialogOwner
        {
            // Returns the form that popups use as owner and icon source. It may be null:
            // displayPopupModal and displayPopupNonModal then leave the owner unset.
            // DisplayProductionSchedule, however, reads its Icon directly, so it must be assigned
            // before that method is called.
            get { return _defaultDialogOwner; }
            set { _defaultDialogOwner = value; }
        }

        //-----------------------------------------------------------

        internal static string ConvertRTF_To_HTML(string rtfValue)
        {
            // Any failure, from invalid RTF to an exception in the converter itself, returns the
            // input string unchanged, so a caller cannot tell a failed conversion from text that
            // came back as given.
            try
            {
                using (RichTextBox rtb = new RichTextBox())
                {
                    // The Rtf setter throws on text that is not valid RTF, so this assignment
                    // works as a validation step. Plain text or malformed input reaches the catch
                    // and is returned as-is, and the converter below only sees text the
                    // RichTextBox accepted.
                    rtb.Rtf = rtfValue;
                }
                // The conversion reads the original string; the RichTextBox above only validated
                // it and is already disposed at this point.
                return (new RTFtoHTML.RTF2HTML(rtfValue)).ConvertToHtml();
            }
            catch
            {
                return rtfValue;
            }
        }

        //-----------------------------------------------------------

        internal static string ConvertHTML_To_RTF(string sbHTMLDoc)
        {
            // Converts by a round trip through the system clipboard. The browser renders the HTML
            // and copies the rendered selection, and a RichTextBox pastes it back as RTF. This
            // replaces whatever the clipboard held before, and the WebBrowser control needs an STA
            // thread such as the UI thread. Any exception returns the HTML unchanged.
            try
            {
                using (WebBrowser wb = new WebBrowser())
                {
                    // CreateControl forces the native browser handle to exist now, because the
                    // control is never placed on a form; without a handle the document cannot
                    // load.
                    wb.CreateControl();
                    // DocumentText loads asynchronously. The loop that follows pumps window
                    // messages with DoEvents until the browser reports the same text back, that
                    // is, until loading has finished, so SelectAll and Copy act on a complete
                    // document. DoEvents also lets other queued UI events run during the wait.
                    wb.DocumentText = sbHTMLDoc;
                    while (wb.DocumentText != sbHTMLDoc) Application.DoEvents();
                    // Selecting all and copying puts the rendered content on the clipboard in a
                    // rich format that the paste below can turn into RTF.
                    wb.Document.ExecCommand("SelectAll", false, null);
                    wb.Document.ExecCommand("Copy", false, null);
                    using (RichTextBox rtb = new RichTextBox())
                    {
                        // Paste reads the clipboard that the Copy above just filled, so nothing
                        // may write to the clipboard between these two steps.
                        rtb.Paste();
                        return rtb.Rtf;
                    }
                }
            }
            catch
            {
                return sbHTMLDoc;
            }
        }

        //-----------------------------------------------------------

        internal static bool ShowOptionsDialog(IeController dataController, object AnchorControl)
        {
            // Picks the options editor by controller ID. "EDI" and "EWI" each open their own
            // modal, screen-centred options popup of fixed size, and any other ID opens nothing.
            // The cast to the concrete controller type throws if a controller reports an ID that
            // does not match its own type.
            switch(dataController.ControllerID)
            {
                case "EDI":
                    {
                        EDI_Options opts = new EDI_Options((EDI_Controller)dataController);
                        // Arguments after the size mean: no taskbar entry, resizable, not
                        // top-most, maximizable. The EWI case below differs only in size and in
                        // not being maximizable.
                        DialogResult result = displayPopupModal("Options... (EDI)", opts, (Control)AnchorControl, new Size(670, 520), false, true, false, true);
                        break;
                    }

                case "EWI":
                    {
                        EWI_Options opts = new EWI_Options((EWI_Controller)dataController);
                        DialogResult result = displayPopupModal("Options... (EWI)", opts, (Control)AnchorControl, new Size(700, 480), false, true,false,false);
                        break;
                    }
            }
            // Every path, including an unrecognised controller ID, returns true.
            return true;
        }

        //-----------------------------------------------------------

        static BackOrderAction nyp_Action = BackOrderAction.Ignore,
            tos_Action = BackOrderAction.Ignore,
            onstop_Action = BackOrderAction.Ignore;

        /// <summary>
        /// Decides what a sales order line does about stock for one code, location and quantity.
        /// Checks run in a fixed order and the first match wins. Non-stock items and zero
        /// quantities carry on. Unpublished stock and stock on stop each consult their own
        /// remembered answer. Print-on-demand locations and electronic books carry on. Otherwise
        /// the location quantity decides. A remembered answer of Ignore means none is stored yet,
        /// so the user is asked, and ticking repeat stores the choice for all later calls until
        /// BackOrderAllPrompts resets it. A null Anchor suppresses the dialog and applies the
        /// default action instead.
        /// </summary>
        internal static BackOrderAction IsStockAvailable(string Location, string StockCode, int Qty, Control Anchor, bool AllowTOSbackorder, bool AllowNYPbackorder)
        {
            var action = BackOrderAction.Ignore;
            var repeat = false;
            var sl = new StockLedger();
            //Non-stock can be deemed as always available
            if (sl.IsNonStock(StockCode) || Qty==0) return BackOrderAction.CarryOn;
            // A zero quantity was accepted above, so a zero line on unpublished stock never
            // prompts. Unpublished stock never offers carry-on and defaults to rejecting the
            // order. Back-ordering is enabled only when AllowNYPbackorder is set.
            if (!sl.IsPublished(StockCode))
            {
                if (nyp_Action == BackOrderAction.Ignore)
                {
                    action = PromptBackOrderAction(StockCode, "Stock is not yet published.", ref repeat, Location, false, AllowNYPbackorder, Anchor == null, BackOrderAction.RejectOrder);
                    if (repeat) nyp_Action = action;
                    return action;
                }
                else
                    return nyp_Action;
            }
            // Stock on stop keeps its own remembered answer but uses the AllowTOSbackorder flag,
            // the same one the shortage check further down uses.
            if (sl.IsSuspended(StockCode))
            {
                if (onstop_Action == BackOrderAction.Ignore)
                {
                    action = PromptBackOrderAction(StockCode, "Stock has been placed on stop.", ref repeat, Location, false, AllowTOSbackorder, Anchor == null, BackOrderAction.RejectOrder);
                    if (repeat) onstop_Action = action;
                    return action;
                }
                else
                    return onstop_Action;
            }
            // These cases are accepted without reading the location quantity at all, so they never
            // reach the shortage prompt.
            if (sl.IsPODLocation(Location) || sl.IsElectronicBook(StockCode))
                return BackOrderAction.CarryOn;
            else
            {
                // The line passes when Qty fits within the location quantity. Otherwise carry-on
                // (a part fill) is offered only when some stock exists, and the default is
                // PartOrder when 0 < avail < Qty, BackOrder otherwise. For Qty 10 and avail 4, the
                // prompt opens on PartOrder with carry-on enabled. With avail 0 or less, it opens
                // on BackOrder with carry-on disabled, which PromptBackOrderAction changes to
                // RejectOrder when back-ordering is not allowed.
                var avail = sl.getLocationQty(StockCode, Location);
                if (Qty <= avail)
                    return BackOrderAction.CarryOn;
                if (tos_Action == BackOrderAction.Ignore)
                {
                    action = PromptBackOrderAction(StockCode,
                        "There is not enough quantity to fulfill this order.",
                        ref repeat, Location, avail > 0, AllowTOSbackorder, Anchor == null,
                        (avail > 0) && (avail < Qty) ? BackOrderAction.PartOrder : BackOrderAction.BackOrder);
                    if (repeat) tos_Action = action;
                    return action;
                }
                else
                    return tos_Action;
            }
        }

        //-----------------------------------------------------------

        internal static bool BackOrderAllPrompts
        {
            // True only when all three remembered answers are BackOrder, which is exactly the
            // state the setter produces when given true.
            get
            {
                return
                    (onstop_Action == BackOrderAction.BackOrder) &&
                    (nyp_Action == BackOrderAction.BackOrder) &&
                    (tos_Action == BackOrderAction.BackOrder);
            }
            set
            {
                // Setting true pre-answers every stock prompt with BackOrder, so IsStockAvailable
                // stops asking. Setting false returns all three to Ignore, so the next
                // unpublished, on-stop or shortage case prompts again. This property always sets
                // the three answers together.
                onstop_Action = value ? BackOrderAction.BackOrder : BackOrderAction.Ignore;
                nyp_Action = value ? BackOrderAction.BackOrder : BackOrderAction.Ignore;
                tos_Action = value ? BackOrderAction.BackOrder : BackOrderAction.Ignore;
            }
        }

        //-----------------------------------------------------------
        /// <summary>
        /// Creates a data set to be passed to a grid report from a listview
        /// </summary>
        /// <param name="lv">ListView to be reported</param>
        /// <returns>Dataset object made up of the map of the listview</returns>
        private static DataSet CreateDataSet(ListViewEx lv)
        {
            // Copies the visible text of a list view into a single-table DataSet for GridReport:
            // one string column per header and one row per item.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();

            //Create columns
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                // Column names come from the header text. DataColumnCollection.Add throws
                // DuplicateNameException when two headers share a name (compared
                // case-insensitively), and an empty header gets a default name such as Column1.
                DataColumn dc = dt.Columns.Add(lv.Columns[i].Text);
            }

            //Create rows
            foreach (var row in lv.Items)
            {
                // Entries that are not ListViewItem instances become null here and are skipped.
                ListViewItem item = row as ListViewItem;
                
                if(item != null)
                {
                    List<string> rowItems = new List<string>();
                    // The loop stops at the table's column count; the second condition never cuts
                    // it shorter, because the table's columns were made from the same headers.
                    for (int i = 0; i < dt.Columns.Count && i < lv.Columns.Count + 1; i++)
                    {
                        // SubItems[0] of a WinForms ListViewItem holds the item's own text, so
                        // index i maps straight onto column i and both branches read the same
                        // collection. Each item must therefore have a sub-item for every column.
                        string txt = "";
                        //Add column data. Do not treat the first column data as if it is a 'sub item'
                        if (i == 0)
                            txt = item.SubItems[0].Text;
                        else
                            txt = item.SubItems[i].Text;
                        rowItems.Add(txt);
                    }
                    // Rows.Add with an object array fills the columns in order; here the array
                    // always has one entry per column.
                    dt.Rows.Add(rowItems.ToArray());
                }
            }
            return ds;
        }

        private static DataSet CreateDataSet(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            // Same result as the ListViewEx overload, but for an UltraListView. There the first
            // column's text lives on the item itself and later columns sit on SubItems shifted by
            // one: column 0 is item.Value, column 1 is SubItems[0], column 2 is SubItems[1], and
            // so on.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();

            //Create columns
            DataColumn dc = dt.Columns.Add(lv.MainColumn.Text);
            // The main column is named from Text and each sub-item column from TextResolved. All
            // names must differ, or Add throws.
            for (int i = 0; i < lv.SubItemColumns.Count; i++)
                dt.Columns.Add(lv.SubItemColumns[i].TextResolved);

            //Create rows
            foreach (var row in lv.Items)
            {
                Infragistics.Win.UltraWinListView.UltraListViewItem item = row;

                List<string> rowItems = new List<string>();
                for (int i = 0; i < dt.Columns.Count && i < lv.SubItemColumns.Count + 1; i++)
                {
                    // A null Value gives a null entry through the ?. operator instead of throwing.
                    string txt = "";
                    //Add column data. Do not treat the first column data as if it is a 'sub item'
                    if (i == 0)
                        txt = item.Value?.ToString();
                    else
                        txt = item.SubItems[i-1].Value?.ToString();
                    rowItems.Add(txt);
                }
                dt.Rows.Add(rowItems.ToArray());
            }
            return ds;
        }

        //-----------------------------------------------------------
        /// <summary>
        /// Prints contents of listview
        /// </summary>
        /// <param name="lv">ListView to be printed</param>
        internal static void PrintListView(ListViewEx lv)
        {
            // Every list-view report helper in this group follows the same pipeline: take a
            // DataSet snapshot of the list, hand it to a throwaway GridReport, run one action,
            // then dispose the report when the using block ends. The snapshot is taken at call
            // time, so later edits to the list are not reflected.
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.PrintList();
            }
        }

        //-----------------------------------------------------------
        /// <summary>
        /// Prints contents of listview
        /// </summary>
        /// <param name="lv">ListView to be printed</param>
        internal static void PrintListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            // Object-initializer form of the same pipeline; the DataSet is built as the report is
            // created, before PrintList runs.
            using (GridReport rep = new GridReport{DataSource = CreateDataSet(lv)})
            {
                rep.PrintList();
            }
        }

        //-----------------------------------------------------------

        internal static bool IsXeroSignedIn()
        {
            // When the Xero controller singleton reports HasExpired, the user is told to sign in,
            // the Xero portal is opened and false is returned. The caller should then drop the
            // current action. A live session returns true without showing anything.
            if (XeroHelperApi.XeroController.GetInstance().HasExpired)
            {
                ErrorLogger.Prompt("Please sign into your xero account using the Xero Portal.");
                //Load the xero portal
                XeroIntegrationWpf.XeroMain.ShowPortal();
                return false;
            }
            return true;
        }

        //-----------------------------------------------------------
        /// <summary>
        /// Previews contents of listview
        /// </summary>
        /// <param name="lv">ListView to be previewed</param>
        internal static void PreviewListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            // The preview variant: the same DataSet snapshot, shown through PreviewList instead of
            // being sent to the printer.
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.PreviewList();
            }
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Previews contents of listview
        /// </summary>
        /// <param name="lv">ListView to be previewed</param>
        internal static void PreviewListView(DevComponents.DotNetBar.Controls.ListViewEx lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.PreviewList();
            }
        }
        //-----------------------------------------------------------
        internal static void ExportCSVListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                // The CSV, Excel and PDF export helpers differ only in which GridReport save
                // method they call on the snapshot.
                rep.SaveDataToCSV();
            }
        }
        //-----------------------------------------------------------
        internal static void ExportCSVListView(ListViewEx lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.SaveDataToCSV();
            }
        }
        //-----------------------------------------------------------
        internal static void ExportExcelListView(ListViewEx lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.SaveDataToExcel();
            }
        }
        //-----------------------------------------------------------
        internal static void ExportExcelListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.SaveDataToExcel();
            }
        }
        //-----------------------------------------------------------
        internal static void ShareListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                // Sharing exports the snapshot to a temporary PDF and opens an e-mail with it
                // attached; see ShareGridData.
                ShareGridData(rep);
            }
        }

        //-----------------------------------------------------------
        internal static void ShareListView(ListViewEx lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                ShareGridData(rep);
            }
        }
        //-----------------------------------------------------------
        internal static void ExportPDFListView(Infragistics.Win.UltraWinListView.UltraListView lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.SaveDataToPDF();
            }
        }
        //-----------------------------------------------------------
        internal static void ExportPDFListView(ListViewEx lv)
        {
            using (GridReport rep = new GridReport())
            {
                rep.DataSource = CreateDataSet(lv);
                rep.SaveDataToPDF();
            }
        }

        
        //-----------------------------------------------------------

        internal static int LicenseDays { get { return new FAP_Registry().LicenseDays; } }

        //-----------------------------------------------------------

        internal static bool LicenseValidated
        {
            get
            {
                // Reading this property can show dialogs. It loops until IsValidFAPLicense on this
                // registry object reports true, and then returns true. It returns false as soon as
                // the user declines activation. Closing the activator without activating brings
                // the question back, so the loop ends only by activation or by the user saying no.
                FAP_Registry fapReg = new FAP_Registry();

                while (!fapReg.IsValidFAPLicense)
                {
                    if (!ErrorLogger.ConfirmTrue("You do not have a valid license!<br/>Would you like to activate your license?"))
                        return false;
                    // The activator gets its own FAP_Registry instance while the loop condition
                    // reads fapReg, so a new activation has to be visible through fapReg for the
                    // loop to end.
                    Activator lic = new Activator(new FAP_Registry(), new StaticMethodHandler());
                    DialogResult result = displayPopupModal("License Activator", lic, null, new Size(647, 470));
                }
                return true;
            }
        }

        internal static BackOrderAction IsCreditLimited(string AcctCode, decimal totValue, Control Anchor)
        {
            // The limit is read from the sponsor when the account has one, but the balance is
            // always the account's own.
            var l = new Ledger(true);
            var sponsor = l.getDealerSponsor(AcctCode);

            // A blank sponsor code means the account's own credit limit applies.
            if (sponsor.Trim() == "")
                sponsor = AcctCode;

            var cl = l.getDealerCredLimit(sponsor);
            var acctbal = l.getDealerBalance(AcctCode);

            // A zero limit skips the check. Otherwise the order passes only when the limit is
            // greater than the order value plus the balance. With limit 1000 and balance 700, an
            // order of 250 passes (950 < 1000), but 300 does not (1000 is not greater than 1000)
            // and opens the alert.
            if (cl == 0 || cl > totValue + acctbal)
                return BackOrderAction.Ignore;

            SOP_OrderAlert alert = new SOP_OrderAlert();
            alert.Caption = string.Format("Account '{0}' Is Credit Limited", AcctCode);
            alert.Remark = "Account Exceeds Credit Limit ... Not Enough Credit Limit to Meet this Order.";
            alert.BackOrder_Caption = "&Back-order and remove stock reservations.";
            alert.RejectOrder_Caption = "&Reject order and do not save.";
            // Back-ordering is offered only to users allowed to override credit limits. Carry-on
            // is disabled and hidden and repeat is switched off, so every order over the limit
            // asks again.
            alert.Enable_BackOrder = SharedRoutines.CanOverrideCreditLimit;
            alert.Enable_CarryOn = false;
            alert.Visible_CarryOn = false;
            alert.Enable_Repeat = false;
            DialogResult result = SharedDialogs.displayPopupModal(alert.Caption, alert, Anchor, new Size(382, 230));

            // displayPopupModal has already disposed the alert; the action read here is whatever
            // it held when the window closed.
            return alert.SelectedAction;
        }

        //-----------------------------------------------------------

        internal static string InputComboBox(string prompt, string defaultValue, string dialogTitle, DataSet dropdownItems)
        {
            // Builds an editable drop-down prompt whose style lets the user type a value that is
            // not in the list. The items come from the DataSet with a leading blank entry, because
            // PopulateCombo adds one by default.
            EntryPack prompter = new EntryPack();
            prompter.FieldType = EntryType.DropDownList;
            prompter.DropDownStyle = DropDownStyle.DropDown;
            prompter.DefaultControlSize = new Size(200, 30);
            prompter.LabelVisible = false;
            PopulateCombo(dropdownItems, prompter);
            return InputPrompts.InputCombobox(prompter,prompt, defaultValue, dialogTitle);
        }

        internal static void EmailDocuments(string[] docNos, DocumentTypes docType, string emailAddress, string emailSubject, string resultFilePrefix = "")
        {
            // The documents are first rendered into one temporary file. A blank path means the
            // export failed, so the user is told and nothing is e-mailed.
            string tempPdfFile = SharedRoutines.ExportDocuments(docNos, docType, resultFilePrefix);
            if (string.IsNullOrWhiteSpace(tempPdfFile))
            {
                ErrorLogger.Prompt("Failed to build report file.");
                return;
            }
            // A missing or blank body configured for this document type falls back to a short
            // default text.
            var emailbody = SharedRoutines.getDocumentEmailBody(docType);
            if (emailbody == null || emailbody.Trim() == "")
                emailbody = "Please see attached file.";
            // Opens the e-mail editor modally and without flashing, with the exported file as the
            // only attachment.
            ShowEmailForm(emailAddress, emailSubject, new string[] { tempPdfFile }, emailbody, false, true);
        }
        //-----------------------------------------------------------
        internal static BackOrderAction PromptBackOrderAction(string StockCode, string remark, ref bool repeat, string stkLocn, bool EnableCarryOn, bool EnableBackorder, bool dontPrompt, BackOrderAction defaultPrompt)
        {
            // Shows the back-order choice for one stock line, or applies it without asking. The
            // default is adjusted so it is never an option the dialog disables: BackOrder becomes
            // RejectOrder when back-ordering is off, and PartOrder becomes RejectOrder when
            // carry-on is off. With dontPrompt, the alert's SetAction is called instead of showing
            // the window. repeat receives the alert's repeat choice, which IsStockAvailable uses
            // to remember the answer.
            var p = new SalesOrderProcess(true);
            SOP_OrderAlert alert = new SOP_OrderAlert();
            if (!EnableBackorder)
            {
                if (defaultPrompt == BackOrderAction.BackOrder)
                    defaultPrompt = BackOrderAction.RejectOrder;
            }
            if (!EnableCarryOn && defaultPrompt == BackOrderAction.PartOrder)
                defaultPrompt = BackOrderAction.RejectOrder;
            // The heading shows the code, title, location and that location's physical quantity,
            // for example "[ABC1] Some Title. Location: MAIN. Physical Qty: 4", all read fresh
            // from the sales order process.
            alert.StockTitle = string.Format("[{0}] {1}. Location: {2}. Physical Qty: {3}", StockCode, p.STOCK.getStockTitle(StockCode), stkLocn, p.getLocationQty(StockCode, stkLocn));
            alert.Remark = remark;
            alert.Enable_BackOrder = EnableBackorder;
            alert.Enable_CarryOn = EnableCarryOn;
            alert.Enable_Repeat = true;
            alert.SelectedAction = defaultPrompt;
            if (!dontPrompt)
            {
                // Goes through the four-argument overload, so the window is screen-centred, not
                // resizable and owned by the default dialog owner when one is set.
                DialogResult result = SharedDialogs.displayPopupModal("Specify action to take on the sales order...", alert, null, new Size(382, 230));
            }
            else
                alert.SetAction();

            // Both results are read after the popup has closed and disposed the alert.
            repeat = alert.RepeatAnswer;
            return alert.SelectedAction;
        }

        //-----------------------------------------------------------

        internal static void PreviewDocuments(List<string> docNos, Utilities.DocumentTypes docType)
        {
            // Groups invoices and delivery notes by sale type before previewing, because
            // PreviewDocumentsNow picks one report layout from the first number of each batch.
            // Only consecutive numbers with the same sale type share a batch: sale types A, A, B,
            // A give three previews (two, one and one numbers). Other document types, or sale-type
            // invoicing switched off, preview all numbers as one batch. Null or empty input shows
            // nothing.
            if (docNos == null || docNos.Count == 0)
                return;
            var buffNos = new List<string>();
            var thisSaleType = "";
            if (SharedRoutines.UseSaleTypeInvoices)
            {
                if ((docType == Utilities.DocumentTypes.Invoice) || (docType == Utilities.DocumentTypes.Delivery_Note))
                    foreach (var d in docNos)
                    {
                        var ordNo = d;
                        // Sale types are compared without regard to case. The first number never
                        // causes a flush: even if its sale type differs from the empty starting
                        // value, the buffer is still empty.
                        var saleType = SharedRoutines.getDocSaleType(ordNo).ToLowerInvariant();
                        if (thisSaleType.ToLowerInvariant() != saleType.ToLowerInvariant())
                        {
                            if (buffNos.Count > 0)
                            {
                                PreviewDocuments(buffNos.ToArray(), docType);
                                buffNos.Clear();
                            }
                        }
                        buffNos.Add(ordNo);
                        thisSaleType = saleType;
                    }
                else
                    buffNos = docNos;
            }
            else
                buffNos = docNos;

            // Previews the last batch, or the whole list when no grouping took place.
            if (buffNos.Count > 0)
            {
                PreviewDocuments(buffNos.ToArray(), docType);
                buffNos.Clear();
            }
        }

        /// <summary>
        /// Defers the preview until after the current UI event. The worker has no DoWork handler,
        /// so it finishes at once, and RunWorkerCompleted runs on the synchronization context
        /// captured by RunWorkerAsync, which is the UI thread when called from one. The completion
        /// handler reuses PreviewDoc_DoWork with a hand-made DoWorkEventArgs that carries the
        /// numbers and the type.
        /// </summary>
        internal static void PreviewDocumentAsync(int[] docNos, DocumentTypes docType)
        {
            // Null or empty input returns before any worker is started.
            if (docNos == null || docNos.Length == 0)
                return;

            BackgroundWorker w = new BackgroundWorker();
            object[] args = new object[] { docNos, docType };
            w.RunWorkerCompleted += (s, e) => PreviewDoc_DoWork(s, new DoWorkEventArgs(args));
            w.RunWorkerAsync();
        }

        private static void PreviewDoc_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the calling thread's synchronization context once the worker completes. An
            // empty report source for the document type ends the work with nothing shown.
            object[] param = (object[])e.Argument;

            // The numbers become plain strings, so 1042 becomes "1042", to fit the string array
            // that DocumentNumbers takes.
            string[] orderNos = Array.ConvertAll((int[])param[0], n => n.ToString());
            DocumentViewer rep = new DocumentViewer() { DocumentType = (DocumentTypes)param[1] };
            if (rep.ReportSource.Trim() == "")
                return;
            rep.DocumentNumbers = orderNos;
            rep.ShowReport(DefaultDialogOwner);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a nonmodal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        internal static void displayPopupNonModal(string title, Control MainCtrl, Control anchor, Size sz)
        {
            // Passes onTop as false; the chain ends at the eight-parameter overload, which does
            // the work.
            displayPopupNonModal(title, MainCtrl, anchor, sz, false);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a nonmodal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <param name="onTop">Indicates whether the window should be displayed on top of other windows of the calling application.</param>
        internal static void displayPopupNonModal(string title, Control MainCtrl, Control anchor, Size sz, bool onTop)
        {
            displayPopupNonModal(title, MainCtrl, anchor, sz, onTop, false);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a nonmodal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <param name="onTop">Indicates whether the window should be displayed on top of other windows of the calling application.</param>
        /// <param name="resizeable">Indicates whether the popup can be resized or not.</param>
        internal static void displayPopupNonModal(string title, Control MainCtrl, Control anchor, Size sz, bool onTop, bool resizeable)
        {
            // Adds maximizable as false. owner is left at null, which means the default dialog
            // owner is used.
            displayPopupNonModal(title, MainCtrl, anchor, sz, onTop, resizeable, false);
        }

        internal static void displayPopupNonModal(string title, Control MainCtrl, Control anchor, Size sz, bool onTop, bool resizeable, bool maximizable, Form owner = null)
        {
            // Shows the control in a new frmPopup and returns immediately. From here the form owns
            // the control: frm_FormClosed disposes it when the window closes, so callers must not
            // reuse it. An explicit owner takes precedence over the default owner, but the icon
            // still comes from the default owner whenever one is set. The popup is never top-most
            // and always shows a minimize box and a taskbar entry.
            frmPopup frm = new frmPopup();
            frm.Text = title;
            if (resizeable)
                frm.FormBorderStyle = FormBorderStyle.Sizable;
            else
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.MinimizeBox = true;
            frm.MaximizeBox = maximizable;
            frm.ShowIcon = false;
            frm.setMainControl(MainCtrl, sz.Width, sz.Height);
            frm.StartPosition = FormStartPosition.WindowsDefaultLocation;
            frm.ShowInTaskbar = true;
            frm.TopMost = false;
            // Tag keeps the hosted control so the closed handler can find it and dispose it.
            frm.Tag = MainCtrl;
            frm.FormClosed += frm_FormClosed;
            frm.Owner = owner ?? _defaultDialogOwner;
            if (_defaultDialogOwner != null)
                frm.Icon = _defaultDialogOwner.Icon;
            // With an anchor the popup opens as a balloon pointing at it; without one it opens at
            // the Windows default position.
            if (anchor != null)
                frm.ShowBalloon(anchor);
            else
                frm.Show();
        }

        static void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the hosted control. Exceptions from the cast or from Dispose are swallowed,
            // so closing a popup never throws from here.
            try
            {
                frmPopup f = (frmPopup)sender;
                Control c = (Control)f.Tag;
                c.Dispose();
            }
            catch{ }
        }

        static void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a modal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <returns></returns>
        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz)
        {
            // Shortest modal overload. Through the chain the popup has no taskbar entry, is not
            // resizable, not top-most and not maximizable, and is screen-centred.
            return displayPopupModal(title, MainCtrl, anchor, sz, false);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a modal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <param name="showInTaskBar">Indicates whether the popup form should be displayed in the taskbar.</param>
        /// <returns></returns>
        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz, bool showInTaskBar)
        {
            return displayPopupModal(title, MainCtrl, anchor, sz, showInTaskBar, false);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a modal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <param name="showInTaskBar">Indicates whether the popup form should be displayed in the taskbar.</param>
        /// <param name="resizeable">Indicates whether the popup can be resized or not.</param>
        /// <returns></returns>
        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz, bool showInTaskBar, bool resizeable)
        {
            return displayPopupModal(title, MainCtrl, anchor, sz, showInTaskBar, resizeable, false);
        }

        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz, bool showInTaskBar, bool resizeable, bool onTop)
        {
            return displayPopupModal(title, MainCtrl, anchor, sz, showInTaskBar, resizeable, onTop, false);
        }

        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz, bool showInTaskBar, bool resizeable, bool onTop, bool maximizable)
        {
            // screenCentred true and asMaximized false are the values every shorter modal overload
            // ends up with.
            return displayPopupModal(title, MainCtrl, anchor, sz, showInTaskBar, resizeable, onTop, maximizable, true, false);
        }
        //-----------------------------------------------------------
        /// <summary>
        /// Displays a modal child form
        /// </summary>
        /// <param name="title">Pop-up window caption</param>
        /// <param name="MainCtrl">Control to be displayed as the main control in the pop-up dialog.</param>
        /// <param name="anchor">Anchor to be used as reference for setting the boundaries of the pop-up dialog.</param>
        /// <param name="sz">Size of the pop-up window.</param>
        /// <param name="showInTaskBar">Indicates whether the popup form should be displayed in the taskbar.</param>
        /// <param name="resizeable">Indicates whether the popup can be resized or not.</param>
        /// <param name="maximizable">Indicate whether the popup form should be maxmizable</param>
        internal static DialogResult displayPopupModal(string title, Control MainCtrl, Control anchor, Size sz, bool showInTaskBar, bool resizeable, bool onTop, bool maximizable, bool screenCentred, bool asMaximized = false)
        {
            // Shows the control in a modal frmPopup and returns the DialogResult. The using block
            // disposes the form, and the control is disposed explicitly once ShowDialog returns.
            // Callers that read the control afterwards, as IsCreditLimited and
            // PromptBackOrderAction do, therefore read a disposed control. The window's placement
            // depends only on screenCentred.
            using (frmPopup frm = new frmPopup())
            {
                frm.Icon = null;
                frm.Text = title;
                frm.setMainControl(MainCtrl, sz.Width, sz.Height);
                frm.StartPosition = screenCentred ? FormStartPosition.CenterScreen : FormStartPosition.WindowsDefaultLocation;
                frm.ShowInTaskbar = showInTaskBar;
                frm.TopMost = false;
                if (resizeable)
                    frm.FormBorderStyle = FormBorderStyle.Sizable;
                else
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = maximizable;
                // Opening maximized needs both flags, so asMaximized alone has no effect.
                if (maximizable & asMaximized)
                    frm.WindowState = FormWindowState.Maximized;
                if (_defaultDialogOwner != null)
                {
                    frm.Owner = _defaultDialogOwner;
                    frm.Icon = _defaultDialogOwner.Icon;
                }
                // Blocks until the popup closes.
                var result = frm.ShowDialog();
                try
                {
                    // Dispose failures are swallowed so the dialog result is still returned.
                    MainCtrl.Dispose();
                }
                catch { }
                return result;
            }
        }
        //-----------------------------------------------------------

        internal static void PreviewDocuments(string[] docNos, Utilities.DocumentTypes docType)
        {
            // Previews the requested type. For invoices it may then also preview delivery notes
            // for the same numbers, but only when not in two-tier mode and the sales order
            // settings ask for delivery notes. The two-tier flag is written to the static
            // DocumentViewer.Using2TierMode, so later viewers see it as well.
            PreviewDocumentsNow(docNos, docType);
            if (docType == Utilities.DocumentTypes.Invoice)
            {
                SalesOrderProcess p = new SalesOrderProcess(true);
                DocumentViewer.Using2TierMode = p.Using2Tier;
                if (!DocumentViewer.Using2TierMode && p.RunDeliveryNote)
                    PreviewDocumentsNow(docNos, Utilities.DocumentTypes.Delivery_Note);
            }
        }

        /// <summary>
        /// Chooses a report layout and shows the viewer. For invoices and delivery notes under
        /// sale-type invoicing, the layout configured for the first number's sale type is used,
        /// with the viewer's default as fallback; this is why the list overload batches by sale
        /// type. A blank final layout returns with nothing shown. Any exception goes to the shared
        /// error handler instead of the caller.
        /// </summary>
        private static void PreviewDocumentsNow(string[] docNos, Utilities.DocumentTypes docType)
        {
            try
            {
                if (docNos == null || docNos.Length == 0)
                    return;

                DocumentViewer rep = new DocumentViewer { DocumentType = docType };
                string reportFile = "";
                switch (docType)
                {
                    case Utilities.DocumentTypes.Invoice:
                    case Utilities.DocumentTypes.Delivery_Note:
                        if (SharedRoutines.UseSaleTypeInvoices)
                        {
                            // The second argument is true for invoices and false for delivery
                            // notes, so each gets the layout its sale type defines.
                            reportFile = SharedRoutines.getSaleTypeReportFile(docNos[0], docType == Utilities.DocumentTypes.Invoice);
                            if (reportFile.Trim() == "")
                                reportFile = rep.ReportSource;
                            rep.ReportSource = reportFile;
                        }
                        else
                            reportFile = rep.ReportSource;
                        break;

                    default:
                        reportFile = rep.ReportSource;
                        break;
                }
                if (reportFile.Trim() == "")
                    return;
                rep.DocumentNumbers = docNos;
                rep.ShowReport(DefaultDialogOwner);
            }
            catch (Exception Ex)
            {
                CommonRoutines.HandleError(Ex, false);
            }
        }

        //-----------------------------------------------------------

        internal static void Prompt_SOP_Release(PaperTypes docType, Control Anchor, string SelectedOrders = "", bool isElectronic = false)
        {
            Prompt_SOP_Release(docType, Anchor, SelectedOrders, isElectronic, false);
        }

        internal static void Prompt_SOP_Release(PaperTypes docType, Control Anchor, string SelectedOrders, bool isElectronic, bool subscribersOnly)
        {
            // Combined invoice and delivery note runs are checked for permission and released as
            // invoices.
            if (docType == PaperTypes.Combined_Invoices_Delivery_Notes) docType = PaperTypes.Invoice;
            var canRelease = false;
            // Each paper type maps to its own release permission. Electronic documents are always
            // allowed, and any type not listed here stays refused.
            switch (docType)
            {
                case PaperTypes.Invoice:
                    canRelease = SharedRoutines.CanReleaseInvoices;
                    break;
                case PaperTypes.Credit_Note:
                    canRelease = SharedRoutines.CanReleaseCreditNotes;
                    break;
                case PaperTypes.Delivery_Note:
                    canRelease = SharedRoutines.CanReleaseDeliveryNotes;
                    break;
                case PaperTypes.Picking_Note:
                    canRelease = SharedRoutines.CanReleasePickingNotes;
                    break;
                case PaperTypes.Electronic:
                    canRelease = true; //Electronic invoices are now released by default which is obselete after edits are allowed.
                    break;
            }

            if (!canRelease)
            {
                // The message names the type in readable form: Credit_Note gives "Sorry, you are
                // not permitted to release credit notes.".
                ErrorLogger.Prompt(string.Format("Sorry, you are not permitted to release {0}s.", docType.ToString().Replace('_', ' ').ToLowerInvariant()));
                return;
            }

            // Anchor is dereferenced here and used as the balloon anchor, so it must not be null.
            // The wait cursor lasts only while the release control is set up, because the popup is
            // non-modal and the call returns as soon as it is shown.
            Anchor.Cursor = Cursors.WaitCursor;
            SOP_Release rel = new SOP_Release();
            rel.SubscriptionsOnly = subscribersOnly;
            rel.DocumentType = (int)docType;
            rel.SelectedOrders = SelectedOrders;
            rel.IsElectronic = isElectronic;
            // The release control is handed over to the popup, which disposes it when the window
            // closes.
            SharedDialogs.displayPopupNonModal(string.Format("Releasing {0}...", rel.DocumentName), rel, Anchor, new Size(750, 400), true);
            Anchor.Cursor = Cursors.Default;
        }
        //-----------------------------------------------------------
        internal static void ClearAllEntries(Control ParCtrl)
        {
            // Resets every editor below ParCtrl, recursing through containers. Combos lose their
            // selection, text editors and entry packs are emptied, check boxes cleared, numeric
            // editors set to 0 and tree recorders lose their rows. Tab controls are walked tab
            // page by tab page. The listed composite controls are skipped and their children left
            // untouched, and any other control is searched recursively.
            foreach (var ctrl in ParCtrl.Controls)
            {
                Control c = (Control)ctrl;
                if (c is UltraComboEditor)
                    ((UltraComboEditor)c).SelectedIndex = -1;
                else if (c is UltraTextEditor)
                    c.Text = "";
                else if (c is UltraCheckEditor)
                    ((UltraCheckEditor)c).Checked = false;
                else if (c is UltraNumericEditor)
                    ((UltraNumericEditor)c).Value = 0;
                else if (c is TreeRecorder)
                    ((TreeRecorder)c).ClearRows();
                else if (c is EntryPack)
                    ((EntryPack)c).Value = "";
                else if (c is UltraTabControl)
                    foreach (var tab in ((UltraTabControl)c).Tabs)
                        ClearAllEntries(tab.TabPage);
                else if (c is Onix_21_Section)
                    continue;
                else if (c is Stock_Blurbs)
                    continue;
                else if (c is NominalLayout)
                    continue;
                else if (c is NominalBudget)
                    continue;
                else if (c is Stock_Analysis)
                    continue;
                else
                    ClearAllEntries(c);
            }
        }
        //-----------------------------------------------------------
        internal static void PopulateCountries(EntryPack uce)
        {
            // Each Populate helper here builds a two-column query, value first and display text
            // second, limited to the current company, and passes it to PopulateCombo(string ...),
            // which adds a leading blank entry. Most of them read MiscCodes filtered by a
            // MiscCodeTypes value; casting the enum to int puts its number into the SQL.
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Countries, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateStockGroups(EntryPack uce)
        {
            // Stock groups come from their own table and are sorted by Description rather than
            // Description2.
            string Query = string.Format("Select Description, Description2 from Stock_Grp where CompanyRecNo = {0} order by Description", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSeriesTitles(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Series_Titles, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateProductForms(EntryPack uce)
        {
            // Product forms come ready-made as a DataSet from the stock ledger, so the DataSet
            // overload is used directly.
            var s = new StockLedger();
            PopulateCombo(s.getProductForms(), uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSubjects(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Subjects, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSubjects_Dealers(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Accounts_Dealers_Subjects, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateOnixCountries(EntryPack uce)
        {
            // Reads ONIX code list List91 in its stored sequence order, with Code as the value and
            // Title as the text.
            string Query = string.Format("Select Code, Title from ONIX_CODES where ListNo = '{0}' and CompanyRecNo = {1} order by SeqNo", "List91",DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateTaxes(EntryPack uce)
        {
            // Taxes use their code as the value and their title as the text, sorted by title.
            string Query = string.Format("Select code, title from taxes where CompanyRecNo = {0} order by title", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateStatuses(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Statuses, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateProjectLeaders(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.ProjectLeaders, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateDimensions(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Dimensions, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateLanguages(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Languages, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateImprint(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Imprint, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulatePackingUnits(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description2", (int)MiscCodeTypes.Packing_Units, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateAnalysis(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Analysis, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateConditions(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Conditions, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        /// <summary>
        /// Adds twelve entries valued 1 to 12, with the full month names formatted in the current
        /// culture, starting from January of the current year; the year does not affect the names.
        /// Existing items are not cleared first.
        /// </summary>
        internal static void PopulateMonths(EntryPack uce)
        {
            DateTime dt = new DateTime(DateTime.Today.Year, 1, 1);
            for (int i = 0; i < 12; i++)
            {
                uce.AddItem(i + 1, dt.ToString("MMMM"));

                dt = dt.AddMonths(1);
            }
        }
        
        //-----------------------------------------------------------
        
        internal static void PopulateSubscrJournal(EntryPack ep)
        {
            // Subscription journals use the same journal-type codes as PopulateJournalTypes.
            PopulateJournalTypes(ep);
        }

        //-----------------------------------------------------------

        internal static void PopulateAcctTypes(EntryPack uce)
        {
            // The account-type overloads narrow the same query step by step: this one lists all
            // types, the next filters by category group, and the third also by the subscription
            // flag.
            string Query = string.Format("Select Code, Description from AcctTypes where CompanyRecNo = {0} order by Description", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------

        internal static void PopulateAcctTypes(EntryPack uce, AcctTypeCategory catg)
        {
            string Query = string.Format("Select Code, Description from AcctTypes where Type_Grp = {0} and CompanyRecNo = {1} order by Description", (int)catg, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------

        internal static void PopulateAcctTypes(EntryPack uce, AcctTypeCategory catg, bool forSubscription)
        {
            // Convert.ToInt16 turns the flag into 1 or 0 for the For_Subscribe comparison.
            string Query = string.Format("Select Code, Description from AcctTypes where Type_Grp = {0} and CompanyRecNo = {1} and For_Subscribe = {2} order by Description", (int)catg, DatabaseHandlers.CompanyCode, Convert.ToInt16(forSubscription));
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateCourierTypesByCountry(EntryPack uce, string countryCode)
        {
            // The country code goes through AsSQLQuoted before being placed between quotes.
            // Couriers are read for the area joined to that zone code, and no blank entry is
            // added.
            string Query = string.Format("select C.[Code], [Name] from [Courier_CodesByArea] C inner join Zones Z ON C.Area = Z.Area where Z.Code = '{0}' and Z.CompanyRecNo = {1} order by Code", countryCode.AsSQLQuoted(), DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce, false);
        }
        //-----------------------------------------------------------
        internal static void PopulateNameTitles(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Titles, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateNameSuffix(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Suffixes, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateDepartments(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Departments, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSources(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Sources, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateGeoAreas(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Geo_Areas, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateRatings(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Ratings, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulatePositions(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Positions, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulatePostAreas(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Post_Areas, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSortKeys(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Sort_Keys, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateInterests(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Interests, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateJobCostCodes(EntryPack uce)
        {
            // Job cost codes are sorted by code rather than by description.
            string Query = string.Format("Select code, Description from Job_Costs where CompanyRecNo = {0} order by code", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSalesReps(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Sales_Reps, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateOrganisation(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Institutional_Types, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateAuthority(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Academic_Authority, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateSchoolLevel(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.School_Levels, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateExpenseType(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Expense_Types, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulatePayMethods(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Payment_Methods, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateColourTypes(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Colour_Types, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateZones(EntryPack uce)
        {
            // Zone is selected twice, once aliased Code1 for the value, so value and text are the
            // same.
            string Query = string.Format("Select Zone AS Code1, Zone from Zones where CompanyRecNo = {0} order by Zone",DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateZones(EntryPack uce, string ctryCode)
        {
            // A null country becomes an empty string, and single quotes are doubled so the literal
            // stays intact: Côte d'Ivoire becomes Côte d''Ivoire.
            string Query = string.Format("Select Zone AS Code1, Zone from Zones where Code = '{0}' and CompanyRecNo = {1} order by Zone", (ctryCode ?? "").Replace("'", "''"), DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateUniversity(EntryPack uce)
        {
            // Universities use their numeric RecNo as the value and Name as the text.
            string Query = string.Format("Select RecNo, Name from University where CompanyRecNo = {0} order by Name", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulatePriceNos(EntryPack uce)
        {
            StockLedger s = new StockLedger();
            // Price numbers are listed without the leading blank; instead, an entry showing a
            // single space with value -1 is appended at the end.
            PopulateCombo(s.getPriceNumberCurrency(), uce,false);
            uce.AddItem(-1, " ");
        }

        internal static void PopulateTopClass(EntryPack uce)
        {
            // Top classes keep their stored record order instead of being sorted alphabetically.
            string Query = string.Format("Select Top_ID, Top_Descr from Top_Class where CompanyRecNo = {0} order by recno", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateCurrency(EntryPack uce)
        {
            // The currency code serves as both value and text.
            string Query = string.Format("Select ccode, ccode as Description2 from CurrencyNotes where CompanyRecNo = {0} order by ccode", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        
        //-----------------------------------------------------------
        
        internal static void PopulateNominals(EntryPack uce)
        {
            // Nominal accounts come from the nominal ledger as a ready DataSet.
            NominalLedger n = new NominalLedger();
            PopulateCombo(n.getNominalAccounts(), uce);
        }
        //-----------------------------------------------------------

        internal static void PopulateBankNominals(EntryPack uce)
        {
            NominalLedger n = new NominalLedger();
            PopulateCombo(n.getBankNominalRecord(), uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateCombo(DataSet ds, EntryPack uce)
        {
            PopulateCombo(ds, uce, true);
        }
        //-----------------------------------------------------------
        internal static void PopulateCombo(DataSet ds, EntryPack uce, bool includeBlank)
        {
            PopulateCombo(ds, uce, includeBlank,null);
        }
        //-----------------------------------------------------------
        internal static void PopulateCombo(DataSet ds, EntryPack uce, bool includeBlank, Image image)
        {
            // Clears the combo even when ds is null or has no tables, so an empty query result
            // leaves it empty. With includeBlank, an empty entry with null value goes first and is
            // selected. Each row of the first table adds column 0 as value and column 1 as text; a
            // one-column table uses column 0 for both. Rows ("GB","Britain") and ("FR","France")
            // with a blank give: null/"", GB/Britain, FR/France, with the blank showing.
            uce.ClearItems();
            if (ds == null || ds.Tables.Count == 0)
                return;
            if (includeBlank)
                uce.AddItem(null, "");

            foreach (DataRow rw in ds.Tables[0].Rows)
            {
                //Normally these two colums are Code and Title in this order
                if (ds.Tables[0].Columns.Count > 1)
                    uce.AddItem(rw[0].ToString(), rw[1].ToString(),image);
                else
                    uce.AddItem(rw[0].ToString(), rw[0].ToString(), image);
            }
            if (includeBlank)
                uce.SelectedIndex = 0;
        }
        internal static void DisplayProductionSchedule(string projectCode, string scheduleType, string formStockCode, Action afterSaveAction = null)
        {
            // Defers showing the schedule until after the current event, through an empty
            // BackgroundWorker whose completion runs on the calling synchronization context. The
            // schedule window is modal and takes its icon from the default dialog owner, which
            // must therefore be set. afterSaveAction is passed to the form unchanged.
            BackgroundWorker bw = new BackgroundWorker();
            bw.RunWorkerCompleted += delegate
            {
                using (frmProductionSchedule schedule = new frmProductionSchedule(afterSaveAction) { ProjectCode = projectCode, ScheduleType = scheduleType, FormStockCode = formStockCode })
                {
                    schedule.Icon = _defaultDialogOwner.Icon;
                    schedule.ShowDialog();
                }
            };
            bw.RunWorkerAsync();
        }
        //-----------------------------------------------------------
        internal static void PopulateCombo(string sql, EntryPack uce, bool includeBlank = true)
        {
            // Runs the query and fills the combo; the combo is cleared before filling even when
            // the query returns nothing.
            DatabaseHandlers db = new DatabaseHandlers();
            var rst = db.GetRecordset(sql);
            uce.ClearItems();
            PopulateCombo(rst, uce, includeBlank);
        }
        //-----------------------------------------------------------
        internal static void PopulateFields(EntryPack lv, string srcTable)
        {
            // Lists the column names of srcTable as plain items with a leading blank. When no
            // names come back, the list is left empty, without the blank.
            DatabaseHandlers db = new DatabaseHandlers();
            DataSet ds = db.getFieldNames(srcTable);
            lv.ClearItems();
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            lv.AddItem("");
            foreach (DataRow rw in ds.Tables[0].Rows)
            {
                lv.AddItem(rw[0].ToString());

            }
        }
        //-----------------------------------------------------------
        internal static void PopulateFields(ComboBoxItem cbo, DataSet ds)
        {
            // Fills a DotNetBar combo item with the column names of the first table, not its rows.
            // A null DataSet or one without tables leaves it empty.
            cbo.Items.Clear();
            if (ds == null)
                return;
            if (ds.Tables.Count == 0)
                return;
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                cbo.Items.Add(col.ColumnName);
            }
        }
        //-----------------------------------------------------------
        internal static void PopulateUserIDs(EntryPack uce)
        {
            // Lists the users flagged for this product, then appends a fixed AutoRun row to the
            // result before filling. AutoRun therefore appears last, after the blank and the
            // sorted user IDs. When the query returns no table, no row is added.
            string Query = "Select UserID, UserID as Description2 from User_Pass where for_FAP <> 0 and CompanyRecNo = {0} order by UserID";
            Query = string.Format(Query, DatabaseHandlers.CompanyCode);
            DatabaseHandlers db = new DatabaseHandlers();
            DataSet ds = db.GetRecordset(Query);
            if (ds != null)
                if (ds.Tables.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows.Add(new object[] { "AutoRun", "AutoRun" });
                }
            PopulateCombo(ds, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateIntegers(EntryPack cbo, int fromNumber, int toNumber)
        {
            // Adds each integer from fromNumber to toNumber inclusive, with the text padded to two
            // digits below 10: 5 gives "05", 12 gives "12". Nothing is added unless fromNumber is
            // below toNumber, so a single-value range stays empty. Existing items are kept.
            if (fromNumber < toNumber)
            {
                for (int i = fromNumber; i <= toNumber; i++)
                    cbo.AddItem(i, (i >= 10) ? i.ToString() : "0" + i.ToString());
            }
        }
        //-----------------------------------------------------------
        internal static void PopulateIntegers(EntryPack cbo, DataSet ds, string prefix)
        {
            // Clears the list, then adds one item per row of the first table. The value is column
            // 0 as an integer and the text is the prefix plus column 0, so prefix "Price " and 3
            // give "Price 3".
            cbo.ClearItems();
            if (ds != null)
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                        foreach (DataRow rw in ds.Tables[0].Rows)
                            cbo.AddItem(rw[0].ToInteger(), prefix + rw[0].ToString());
        }
        //-----------------------------------------------------------
        internal static void PopulateSaleTypes(EntryPack uce)
        {
            // Sale types use their Description as both value and text.
            string Query = string.Format("Select Description, Description as Description2 from SaleTypes where CompanyRecNo = {0} order by Description", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        //-----------------------------------------------------------

        internal static void PopulateLocations(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Locations, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }
        //-----------------------------------------------------------
        internal static void PopulateJournalTypes(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Journal_Types, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        internal static void PopulateShippers(EntryPack uce)
        {
            string Query = string.Format("Select code, Name from Shippers where CompanyRecNo = {0} order by code", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        //-----------------------------------------------------------
        internal static void PopulateJournalType(EntryPack uce)
        {
            // Runs the same query as PopulateJournalTypes.
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Journal_Types, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        //-----------------------------------------------------------
        internal static void PopulateSources_Order(EntryPack uce)
        {
            string Query = string.Format("Select Description, Description2 from MiscCodes where Type = {0} and CompanyRecNo = {1} order by Description", (int)MiscCodeTypes.Orders_Source, DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        //-----------------------------------------------------------

        internal static void PopulateCampaigns(EntryPack uce)
        {
            // Campaign Title is the value and Name the text.
            string Query = string.Format("Select Title, Name from Campaign where Campaign.CompanyRecNo = {0} order by Title", DatabaseHandlers.CompanyCode);
            PopulateCombo(Query, uce);
        }

        /// <summary>
        /// Lets the user pick another product form of a stock title and returns its code, or
        /// StockCode when nothing is picked. It first asks for the title's own product forms; when
        /// there are none, it falls back to related forms and puts the parent title at the top. The
        /// choice comes back through the static _buffer, which SupercededBy_RecordSelected writes
        /// while the modal list is open. _buffer is reset first so an earlier selection cannot leak
        /// into this result.
        /// </summary>
        internal string getOtherStockForms(string StockCode, Control anchor)
        {
            _buffer = "";

            var sl = new StockLedger();

            bool United=false;
            var titles = sl.getProductForms(StockCode);
            if (titles == null || titles.Tables.Count == 0 || titles.Tables[0].Rows.Count == 0)
            {
                titles = sl.getRelatedForms(StockCode);
                United = true;
            }
            if (titles != null)
                if (titles.Tables.Count > 0)
                    if (titles.Tables[0].Rows.Count > 0)
                    {
                        // Builds the two-column table SupercededTitles loads: the code, then
                        // "[cover type] title" as display text.
                        DataSet ds = new DataSet();
                        DataTable dt = ds.Tables.Add();
                        dt.Columns.Add();
                        dt.Columns.Add();
                        
                        //if in the scenaro of related forms, add the parent bookd on top
                        if (United)
                        {
                            string parentCode = sl.getProductForm_Parent(StockCode);
                            DataRow rw = dt.Rows.Add(new object[] { parentCode, string.Format("[{0}] {1}", sl.getCoverTypeName(parentCode), sl.getStockTitle(parentCode)) });
                        }
                        foreach (DataRow dr in titles.Tables[0].Rows)
                        {
                            // The title being looked up is left out of the list, compared without
                            // regard to case.
                            if (dr[0].ToString().ToLowerInvariant() == StockCode.ToLowerInvariant())
                                continue;
                            // Column 2 of the product-forms result supplies the title text here,
                            // while the parent row above looks its title up separately.
                            DataRow rw = dt.Rows.Add(new object[] { dr[0], string.Format("[{0}] {1}", sl.getCoverTypeName(dr[0].ToString()), dr[2]) });
                        }
                        SupercededTitles st = new SupercededTitles();
                        st.LoadTitles(ds);
                        st.RecordSelected += SupercededBy_RecordSelected;
                        // The list is modal, so any selection is already in _buffer when this call
                        // returns.
                        displayPopupModal("Other product forms...", st, anchor, new Size(356, 300));
                    }
            // No selection, or a blank one, returns the original code.
            if (_buffer.ToString().Trim() == "")
                _buffer = StockCode;

            return _buffer.ToString();
        }

        /// <summary>
        /// Same flow as getOtherStockForms for superseding titles. The ledger's rows go to
        /// SupercededTitles as returned; when there are none, nothing is shown and StockCode comes
        /// back.
        /// </summary>
        internal string getSupercededBy(string StockCode, Control anchor)
        {
            _buffer = "";

            var sl = new StockLedger();

            var titles = sl.getSupercededTitles(StockCode);
            if (titles != null)
                if (titles.Tables.Count > 0)
                    if (titles.Tables[0].Rows.Count > 0)
                    {
                        SupercededTitles st = new SupercededTitles();
                        st.LoadTitles(titles);
                        st.RecordSelected += SupercededBy_RecordSelected;
                        DialogResult result = displayPopupModal("Superceded Titles...", st, anchor, new Size(356, 300));
                    }
            if (_buffer.ToString().Trim() == "")
                _buffer = StockCode;

            return _buffer.ToString();
        }

        /// <summary>
        /// Used by both pickers: stores the chosen code for the pending call, then forwards the
        /// selection to subscribers of this instance's SupercededTitleSelected event.
        /// </summary>
        void SupercededBy_RecordSelected(object sender, Utilities.SelectionEvent e)
        {
            _buffer = e.Code;
            if (SupercededTitleSelected != null)
                SupercededTitleSelected(sender, e);
        }

        //-----------------------------------------------------------

        internal static UltraTreeNode getLinkLabelNode(string label)
        {
            return getLinkLabelNode(label, string.Empty);
        }

        internal static UltraTreeNode getLinkLabelNode(string label, string key)
        {
            // Builds a tree node styled like a link: a multi-line label of up to 300 by 200, not
            // editable, with hot-track text colour, a light background and a hand cursor. The
            // shorter overload passes an empty key.
            UltraTreeNode node = new UltraTreeNode(key, label) { 
                Override = { 
                    Multiline = DefaultableBoolean.True, 
                    MaxLabelWidth = 300, 
                    MaxLabelHeight = 200, 
                    LabelEdit = DefaultableBoolean.False, 
                    NodeSpacingBefore = 2, 
                    NodeSpacingAfter = 2 
                }
            };
            node.Override.NodeAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            node.Override.NodeAppearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            node.Override.NodeAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            node.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.None;
            node.Override.NodeAppearance.Cursor = Cursors.Hand;

            return node;
        }

        //-----------------------------------------------------------

        internal static UltraTreeNode getComboBoxNode(DataSet dataSet, string label)
        {
            return getComboBoxNode(dataSet, label, string.Empty);
        }

        internal static UltraTreeNode getComboBoxNode(DataSet dataSet, string label, string key)
        {
            // Builds a tree node edited through a drop-down. The value list is filled from the
            // DataSet when one is given, otherwise it stays empty. The editor's Tag points back at
            // the node, and both handlers below copy the editor's value into the node's Tag, so
            // callers read the chosen value from node.Tag, not from the label.
            ValueList vl = new ValueList();
            if (dataSet != null)
                SharedRoutines.PopulateValueList(dataSet, vl.ValueListItems);
            UltraTreeNode node = new UltraTreeNode(key, label);
            node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.ActivateCell;
            EditorWithCombo cbo = new EditorWithCombo(new DefaultEditorOwner(new DefaultEditorOwnerSettings { ValueList = vl }));
            node.Override.Editor = cbo;
            node.Override.UseEditor = DefaultableBoolean.True;
            node.Override.LabelEdit = DefaultableBoolean.True;
            node.Override.NodeAppearance.ForeColor = System.Drawing.Color.Blue;
            cbo.Tag = node;
            cbo.SelectionChangeCommitted += cbo_SelectionChangeCommitted;
            cbo.ValueChanged += cbo_ValueChanged;
            return node;
        }

        static void cbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            EditorWithCombo cbo = (EditorWithCombo)sender;
            ((UltraTreeNode)cbo.Tag).Tag = cbo.Value;

        }
        static void cbo_ValueChanged(object sender, EventArgs e)
        {
            EditorWithCombo cbo = (EditorWithCombo)sender;
            ((UltraTreeNode)cbo.Tag).Tag = cbo.Value;
        }

        //-----------------------------------------------------------

        internal static UltraTreeNode getRecordFinderNode(string label, string key, string srcTable, string[] srcFields, string recFilter)
        {
            // Builds a tree node edited through a RecordFinder over srcTable. srcFields supplies
            // the code field, then the title field, then any extra fields; with fewer than two
            // entries, code and title stay empty and recFilter is ignored. For
            // {"Code","Name","Town"} the code field is Code, the title field Name and the extra
            // fields {"Town"}. Lookups run through cbo_QueryDatabase, and the chosen value becomes
            // the node's text.
            UltraTreeNode node = new UltraTreeNode(key, label);
            node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.ActivateCell;
            RecordFinder rf = new RecordFinder();
            node.Override.EditorControl = rf;
            node.Override.UseEditor = DefaultableBoolean.True;
            node.Override.LabelEdit = DefaultableBoolean.True;
            node.Override.NodeAppearance.ForeColor = System.Drawing.Color.Maroon;
            rf.DropDownList = false;
            rf.Table_Name = srcTable;
            rf.Code_Field = "";
            rf.Title_Field = "";
            rf.Other_Fields = null;
            rf.Record_Filter = "";
            if (srcFields != null)
                if (srcFields.Length > 1)
                {
                    rf.Code_Field = srcFields[0];
                    rf.Title_Field = srcFields[1];
                    // With exactly two fields this gives an empty optional array rather than null.
                    string[] optionalFields = new string[srcFields.Length - 2];
                    for (int i = 2; i < srcFields.Length; i++)
                        optionalFields[i - 2] = srcFields[i];
                    rf.Other_Fields = optionalFields;
                    rf.Record_Filter = recFilter;
                }
            rf.Tag = node;
            rf.QueryDatabase += cbo_QueryDatabase;
            rf.ValueChanged += rf_ValueChanged;
            rf.MouseMove += rf_MouseMove;
            return node;
        }

        static void rf_MouseMove(object sender, MouseEventArgs e)
        {
        }

        static void rf_ValueChanged(object sender, EventArgs e)
        {
            // Copies the finder's value, as text, into the node's label.
            RecordFinder rf = (RecordFinder)sender;
            ((UltraTreeNode)rf.Tag).Text = rf.Value.ToString();
        }

        static void cbo_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // Answers the finder's lookup by running the query string it built and putting the
            // recordset on the event for the finder to read.
            DatabaseHandlers db = new DatabaseHandlers();
            e.Records = db.GetRecordset(e.QueryString);
        }

        //-----------------------------------------------------------

        internal static bool StockDisallowed(string stkCode, StockLedger stk = null)
        {
            // Returns true when the stock must not be used. Only suspended stock is checked. Users
            // allowed to override are asked and may go ahead (false); everyone else is told and
            // blocked (true). Declining the override question also blocks. A caller can pass in a
            // ledger it already holds so a new one is not created.
            if (stk == null)
                stk = new StockLedger();
            if (stk.IsSuspended(stkCode))
            {
                var theQuestion = "<b>This stock has been suspended.</b><br/>";
                if (SharedRoutines.CanOverrideStockOnStop)
                {
                    theQuestion += "Would you like to proceed anyway?";
                    if (ErrorLogger.ConfirmTrue(theQuestion))
                        return false;
                }
                else
                {
                    theQuestion += "Sorry, you can not proceed with this stock.";
                    ErrorLogger.Prompt(theQuestion);
                }
                return true;
            }

            return false;
        }

        internal static string CreateNewMailMergeDoc(string srcTable)
        {
            // Creates a merge document for the given record table and returns what
            // NewMergeDocument produced; the merger is disposed before returning.
            MailMerger mm = new MailMerger() { RecordTable = srcTable };
            var mergedoc = mm.NewMergeDocument();
            mm.Dispose();
            return mergedoc;
        }

        internal static void SetComboTreeValue(ComboTree cbo, string value)
        {
            // Selects the first node whose text matches value without regard to case. With no
            // match, or a null combo, the current selection is kept.
            if (cbo != null)
            {
                foreach (var item in cbo.Nodes)
                {
                    Node node = (Node)item;
                    if (node.Text.ToLowerInvariant() == value.ToLowerInvariant())
                    {
                        cbo.SelectedIndex = node.Index;
                        return;
                    }
                }
            }
        }

        internal static void RaiseKeyUpEvent(KeyEventArgs e)
        {
            // Raises the static KeyUp event with a null sender, so any part of the program can
            // pass a key release on to the subscribers.
            if (KeyUp != null)
                KeyUp(null,e);
        }

        internal static void ShowEmailForm(string emailTo, string subject = "", string[] files = null, string body = "")
        {
            // Defaults to a flashing, non-modal editor.
            ShowEmailForm(emailTo, subject, files, body, true);
        }

        internal static void ShowEmailForm(string emailTo, string subject, string[] files, string body, bool flashWindow)
        {
            ShowEmailForm(emailTo, subject, files, body, flashWindow, false);
        }


        internal static void ShowEmailForm(string emailTo, string subject, string[] files, string body, bool flashWindow, bool modalForm, bool? enforceEmailPrivacy = null, string bodySuffix = null, Action successCallback = null)
        {
            // Opens the e-mail editor. When a subject is given, it also becomes the window
            // caption; otherwise the caption is left as the editor sets it. The window is always
            // sized 1200 by 545. The non-modal form returns at once, while the modal one blocks
            // until the editor closes. successCallback, enforceEmailPrivacy and bodySuffix are
            // passed to the editor unchanged.
            var es = new frmEmailEditor(emailTo, files, successCallback);

            if (!string.IsNullOrEmpty(subject))
            {
                es.Text = subject;
            }

            es.EnforceEmailPrivacy = enforceEmailPrivacy;
            es.Subject = subject;
            es.MessageBody = body;
            es.BodySuffix = bodySuffix;
            //Set the size of the window
            es.Size = new Size(1200, 545);
            if(modalForm)
                es.ShowDialog();
            else
                es.Show();
            if (flashWindow)
                FlashWindow.Flash(es, 3);
        }
        
        /// <summary>
        /// True when the current process is Visual Studio's devenv, i.e. the code has been loaded
        /// by the designer rather than by the running application.
        /// </summary>
        internal static bool DesignMode { get { return System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv"; } }

        //-----------------------------------------------------------

        internal static void PopulateItemPanel(DataSet ds, ItemPanel itmPanel)
        {
            // Rebuilds the panel from the first table: one checkable button per row, with column 1
            // as text and column 0 in Tag. All buttons share option group "i", so checking one
            // unchecks the others. A null DataSet leaves the panel empty.
            itmPanel.Items.Clear();
            if (ds != null)
                if (ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ButtonItem item = new ButtonItem();
                        item.Text = dr[1].ToString();
                        item.Tag = dr[0].ToString();
                        item.ColorTable = eButtonColor.Flat;
                        item.OptionGroup = "i";
                        item.AutoCheckOnClick = true;
                        int j = itmPanel.Items.Add(item);
                    }
            itmPanel.Refresh();
        }

        /// <summary>
        /// Sets a form's location and size to a size and co-ords of a page geometry string.
        /// </summary>
        /// <param name="thisWindowGeometry">A pipe (|) delimited string that create by geometry of a page.</param>
        /// <param name="formIn">A form in which a geometry has to be applied to.</param>
        public static void GeometryFromString(string thisWindowGeometry, Form formIn)
        {
            // Restores a window from the string GeometryToString writes, X|Y|Width|Height|State,
            // for example "120|80|1024|700|Normal". A null or empty string changes nothing.
            // Otherwise the string needs at least five parts, and for Normal the first four must
            // be integers, or an exception is thrown. For Normal, location and size are applied
            // only when both checks pass, the size alone when only the size check passes, and
            // nothing otherwise. Maximized forces the maximized state, and any other state is
            // ignored.
            if (string.IsNullOrEmpty(thisWindowGeometry))
                return;

            string[] sr = thisWindowGeometry.Split('|');
            string formState = sr[4];

            if (formState == "Normal")
            {
                Point thisWindowLocation = new Point(int.Parse(sr[0]), int.Parse(sr[1]));
                Size thisWindowSize = new Size(int.Parse(sr[2]), int.Parse(sr[3]));

                bool isBizarreLocation = GeometryIsBizarreLocation(thisWindowLocation, thisWindowSize);
                bool isBizarreSize = GeometryIsBizarreSize(thisWindowSize);

                if (isBizarreLocation && isBizarreSize)
                {
                    formIn.Location = thisWindowLocation;
                    formIn.Size = thisWindowSize;
                    // A manual start position is needed, or the form would not use the Location
                    // just set when it is shown.
                    formIn.StartPosition = FormStartPosition.Manual;
                    formIn.WindowState = FormWindowState.Normal;
                }
                else if (isBizarreSize)
                    formIn.Size = thisWindowSize;
            }
            else if (formState == "Maximized")
            {
                formIn.Location = new Point(100, 100); //To avoid color frame on screen  
                formIn.StartPosition = FormStartPosition.Manual;
                formIn.WindowState = FormWindowState.Maximized;
            }
        }

        static bool GeometryIsBizarreLocation(Point loc, Size size)
        {
            // Returns true when the window, at loc with the given size, lies within the primary
            // screen's working area measured from the origin: no negative coordinate, and right
            // and bottom edges within its width and height. With a 1920 by 1040 working area,
            // 100,100 with 1024 by 700 passes (1124 and 800 fit), while 1000,500 with the same
            // size fails on width (2024). Any negative coordinate fails.
            if (loc.X < 0 || loc.Y < 0)
                return false;
            if ((loc.X + size.Width) > Screen.PrimaryScreen.WorkingArea.Width)
                return false;
            if ((loc.Y + size.Height) > Screen.PrimaryScreen.WorkingArea.Height)
                return false;
            return true;
        }

        //-----------------------------------------------------------
        static bool GeometryIsBizarreSize(Size size)
        {
            // True when the size fits within the primary working area in both directions, whatever
            // the position.
            if (size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                return false;
            if (size.Width > Screen.PrimaryScreen.WorkingArea.Width)
                return false;
            return true;
        }

        //-----------------------------------------------------------
        /// <summary>
        /// Takes a given form and creates a geometry string that contains its size and location.
        /// </summary>
        /// <param name="mainForm">Form in which its geometry should convert into a string.</param>
        /// <returns>
        /// Pipe delimited string that contains X, Y, Width, Height and its state(Maximized or Default).
        /// </returns>
        public static string GeometryToString(Form mainForm)
        {
            // Writes X|Y|Width|Height|State in that order, with the state as WindowState.ToString,
            // i.e. Normal, Minimized or Maximized. GeometryFromString uses the four numbers only
            // for Normal.
            return mainForm.Location.X + "|" + mainForm.Location.Y + "|"
                + mainForm.Size.Width + "|" + mainForm.Size.Height + "|" + mainForm.WindowState.ToString();
        }

        /// <summary>
        /// Prompts a data entry form to allow users insert data into a general code/value pair
        /// </summary>
        /// <param name="codeType">Type of data to be inserted into MiscCodes</param>
        /// <returns>Value of type Tupple&lt;string,string&gt; if both entries valid. Nothing if missing a required data</returns>
        internal static EventClasses.Tupple PromptNew_MiscCode(MiscCodeTypes codeType)
        {
            try
            {
                // Asks for a new code/value pair of the given type, inserts it into MiscCodes and
                // returns the pair. The caption strips the ledger prefixes and turns underscores
                // into spaces, so Geo_Areas shows as "Geo Areas". Null comes back when the user
                // cancels, when the insert fails (after a message) or when anything throws.
                MiscCode_Prompt codePrompt = new MiscCode_Prompt();
                codePrompt.CodeType = codeType;
                codePrompt.ValueChanged += p_ValueChanged;
                string codeTitle = codeType.ToString().Replace(EDI_LedgerTypes.STK_.ToString(), "").Replace(EDI_LedgerTypes.ACC_.ToString(), "").Replace(EDI_LedgerTypes.BIB_.ToString(), "").Replace(EDI_LedgerTypes.RGT_.ToString(), "").Replace('_',' ');
                string prompt = string.Format("<b><u>{0}</u></b><br/><br/>You are about to enter a new record of '{0}'.<br/>Please complete the entries below.", codeTitle);
                // The entry travels through the shared _buffer as an XML fragment. It is seeded
                // here and rewritten by p_ValueChanged on every edit. Escaping stops characters
                // such as & and < from breaking LoadXml: "A&B" is stored as "A&amp;B", and
                // InnerText yields "A&B" again.
                _buffer = string.Format("<c>{0}</c><d>{1}</d>", System.Security.SecurityElement.Escape(Convert.ToString(codePrompt.CodeName)), System.Security.SecurityElement.Escape(Convert.ToString(codePrompt.Value)));
                if (ErrorLogger.ConfirmTrue(prompt, codePrompt, csMessageButtons.OKCancel))
                {
                    XmlDocument doc = new XmlDocument();
                    // The fragment holds two sibling elements, so it is wrapped in a root element
                    // to form one XML document.
                    doc.LoadXml("<m>" + _buffer + "</m>");
                    string codeName = doc.DocumentElement.SelectSingleNode("c").InnerText;
                    string codeValue = doc.DocumentElement.SelectSingleNode("d").InnerText;
                    if (SharedRoutines.InsertMiscCode(codeType, codeName, codeValue))
                        return new EventClasses.Tupple(codeName, codeValue);
                    else
                        ErrorLogger.Prompt(string.Format("Sorry, could not create a new record for '{0}'.", codeTitle));
                }
            }
            catch (Exception Ex)
            {
                CommonRoutines.HandleError(Ex, false);
            }
            return null;
        }

        //-----------------------------------------------------------
        
        private static void p_ValueChanged(object sender, EventArgs e)
        {
            // Each edit rebuilds the whole fragment from the prompt's current code and value.
            MiscCode_Prompt p = (MiscCode_Prompt)sender;
            _buffer = string.Format("<c>{0}</c><d>{1}</d>", System.Security.SecurityElement.Escape(Convert.ToString(p.CodeName)), System.Security.SecurityElement.Escape(Convert.ToString(p.Value)));
        }

        //-----------------------------------------------------------

        internal static IDAM_Interface getDAM_Interface(string areaID)
        {
            return DAM_Controller.getDAM_Interface(areaID);
        }

        internal static void ShareGridData(GridReport grid)
        {
            //Export a PDF
            var fileName = SharedRoutines.GenerateTempFileName("pdf");    
            // Exports the grid to a new temporary PDF. Only a successful export opens the e-mail
            // editor: non-modal, flashing, with no recipient and the PDF attached.
            if (grid.ExportToPDF(fileName))
                SharedDialogs.ShowEmailForm("", "Shared list...", new string[] { fileName }, "Please see the attached file");
        }

        internal static bool displayCRMobject(ref string crmCode, CRM_ObjectTypes cRM_ObjectTypes, ICrmHost responseHost, Form owner)
        {
            // Edits or creates a CRM object that has no parent.
            return displayCRMobject(ref crmCode, cRM_ObjectTypes, "", CRM_ObjectTypes.Undefined, responseHost, owner);
        }

        internal static bool displayCRMobject(ref string crmCode, CRM_ObjectTypes crm_ObjectType, string parentCode, CRM_ObjectTypes parentType, ICrmHost responseHost, Form owner)
        {
            // Shows a CRM object editor and wires up its events. The window is non-modal, so the
            // method returns as soon as it is shown. crmCode and the result reflect only what
            // happened before that point; saves, deletions and appointment changes made later
            // reach the caller through responseHost and the captured handlers. The window is 1070
            // by 550, or 50 taller (600) for authors and persons.
            bool dbUpdated = false;
            CRM_Handler _crm = new CRM_Handler();
            Size sz = new Size(1070, 550);
            string resultCode = crmCode;
            CRM_Object p = new CRM_Object(responseHost);
            // Authors get the Authors contact type with the type selector disabled; both authors
            // and persons get the taller window.
            if (crm_ObjectType == CRM_ObjectTypes.Author_Object || crm_ObjectType == CRM_ObjectTypes.Person_Object)
            {
                if (crm_ObjectType == CRM_ObjectTypes.Author_Object)
                {
                    p.ContactType = CRM_ContactTypes.Authors;
                    p.EnableContactType = false;
                }
                sz.Height += 50;
            }
            p.ParentType = parentType;
            p.ParentCode = parentCode;
            p.CRMObjectType = crm_ObjectType;

            // A save records the new key for the caller and passes it to the host; a deletion
            // notifies the host with null.
            p.RecordSaved += (s, e) =>
            {
                resultCode = e.Key;
                dbUpdated = true;
                if (responseHost != null)
                    responseHost.RespondToSave(e.Key);
            };
            p.RecordDeleted += (s, e) =>
            {
                dbUpdated = true;
                if (responseHost != null)
                    responseHost.RespondToSave(null);
            };
            // Appointment handlers are wired for every type except projects and companies. Each
            // picks the calendar from the object type: campaigns use the Campaign calendar,
            // activities the Activity calendar and everything else Main. Exceptions inside the
            // handlers are swallowed, so a failure is not reported to the user.
            if (crm_ObjectType != CRM_ObjectTypes.Project_Object && crm_ObjectType != CRM_ObjectTypes.Company_Object)
            {
                p.AppointmentUpdated += (s, e) => {
                    //Update appointment
                    try
                    {
                        CRM_CalendarTypes y = (CRM_CalendarTypes.Campaign);
                        if (p.CRMObjectType != CRM_ObjectTypes.Campaign_Object)
                            y = (p.CRMObjectType == CRM_ObjectTypes.Activity_Object) ? CRM_CalendarTypes.Activity : CRM_CalendarTypes.Main;
                        var z = y;
                        string apptCode = p.Record_ID;
                        // An update keeps the record's own ID and, for campaigns, also saves the
                        // campaign waves.
                        if (_crm.UpdateAppointment(apptCode, p.ApptStart, p.ApptEnd, p.ApptSubject, p.ApptDescription, p.ApptLocation, p.AllDayEvent, z,
                            p.CRM_Status, p.CRM_Type, p.CRM_Priority, p.CRM_Purpose, p.CRM_Company, p.CRM_Tags, p.CRM_AssignedEmployee, p.CRM_RelatedContact,
                            p.ParentCode, p.ParentType, p.CRM_Distributions, p.CRM_Response_Budget, p.CRM_Response_Actual, p.CRM_Cost_Budget,
                            p.CRM_Cost_Actual, p.CRM_Revenue_Budget, p.CRM_Revenue_Actual, p.CRM_Attendees, p.CRM_SharedUsers))
                        {
                            if (p.CRMObjectType == CRM_ObjectTypes.Campaign_Object)
                                _crm.SaveCampaignWaves(apptCode, p.CRM_Waves);
                            dbUpdated = true;
                        }
                    }
                    catch { }
                };
                p.AppointmentCopied += (s, e) =>
                {
                    //Save a copy of appointmnet
                    try
                    {
                        CRM_CalendarTypes y = e.CopyTo;
                        // A copy goes to the calendar named in the event under a new GUID. The
                        // editor stays on the original record, and dbUpdated is not set.
                        string apptCode = Guid.NewGuid().ToString();
                        if (_crm.UpdateAppointment(apptCode, p.ApptStart, p.ApptEnd, p.ApptSubject, p.ApptDescription, p.ApptLocation, p.AllDayEvent, y,
                            p.CRM_Status, p.CRM_Type, p.CRM_Priority, p.CRM_Purpose, p.CRM_Company, p.CRM_Tags, p.CRM_AssignedEmployee, p.CRM_RelatedContact,
                            p.ParentCode, p.ParentType, p.CRM_Distributions, p.CRM_Response_Budget, p.CRM_Response_Actual, p.CRM_Cost_Budget,
                            p.CRM_Cost_Actual, p.CRM_Revenue_Budget, p.CRM_Revenue_Actual, p.CRM_Attendees, p.CRM_SharedUsers))
                        {
                            if (p.CRMObjectType == CRM_ObjectTypes.Campaign_Object)
                                _crm.SaveCampaignWaves(apptCode, p.CRM_Waves);
                        }
                    }
                    catch { }
                };
                p.AppointmentAdded += (s, e) =>
                {
                    try
                    {
                        CRM_CalendarTypes y = (CRM_CalendarTypes.Campaign);
                        if (p.CRMObjectType != CRM_ObjectTypes.Campaign_Object)
                            y = (p.CRMObjectType == CRM_ObjectTypes.Activity_Object) ? CRM_CalendarTypes.Activity : CRM_CalendarTypes.Main;
                        var z = y;
                        // A new appointment gets a new GUID, which then becomes the editor's
                        // record ID and the code passed back to the caller.
                        string apptCode = Guid.NewGuid().ToString();
                        if (_crm.UpdateAppointment(apptCode, p.ApptStart, p.ApptEnd, p.ApptSubject, p.ApptDescription, p.ApptLocation, p.AllDayEvent, z,
                            p.CRM_Status, p.CRM_Type, p.CRM_Priority, p.CRM_Purpose, p.CRM_Company, p.CRM_Tags, p.CRM_AssignedEmployee, p.CRM_RelatedContact,
                            p.ParentCode, p.ParentType, p.CRM_Distributions, p.CRM_Response_Budget, p.CRM_Response_Actual, p.CRM_Cost_Budget,
                            p.CRM_Cost_Actual, p.CRM_Revenue_Budget, p.CRM_Revenue_Actual, p.CRM_Attendees, p.CRM_SharedUsers))
                        {
                            if (p.CRMObjectType == CRM_ObjectTypes.Campaign_Object)
                                _crm.SaveCampaignWaves(apptCode, p.CRM_Waves);
                            dbUpdated = true;
                            p.Record_ID = apptCode;
                            resultCode = apptCode;
                        }
                    }
                    catch { }
                };
                p.AppointmentDeleted += (s, e) =>
                {
                    //Delete appointment
                    try
                    {
                        // Deleting needs an existing record ID and the user's confirmation.
                        // Declining, or a failed delete, cancels the event so the editor keeps the
                        // record.
                        if (p.Record_ID.Trim() != "")
                        {
                            if (!ErrorLogger.ConfirmTrue("You are about to delete this appointment. Are you sure?"))
                                e.Cancel = true;
                            else
                            {
                                CRM_CalendarTypes y = p.CRMObjectType == CRM_ObjectTypes.Campaign_Object ? CRM_CalendarTypes.Campaign : (p.CRMObjectType == CRM_ObjectTypes.Activity_Object ? CRM_CalendarTypes.Activity : CRM_CalendarTypes.Main);
                                e.Cancel = !_crm.DeleteAppointment(p.Record_ID, y);
                                if (!e.Cancel)
                                    dbUpdated = true;
                            }
                        }
                    }
                    catch { }
                };
            }
            // The caption and subject come from the enum name: sentence-cased, with underscores as
            // spaces, and cut by Left to one character less than the enum name's length. The same
            // text appears on both sides of the dash.
            if (!string.IsNullOrEmpty(crmCode))
            {
                p.Record_ID = crmCode;
                // An existing code opens that record for editing in a resizable, non-maximizable
                // popup without anchor, owned by the default owner.
                displayPopupNonModal(string.Format("Editing {0} - {0}", (crm_ObjectType.ToString()).ToSentenceCase().Replace('_', ' ').Left(crm_ObjectType.ToString().Length - 1)),
                    p, null, sz, false, true, false, null);
            }
            else
            {
                p.Record_ID = "";
                p.ApptSubject = "New " + (crm_ObjectType.ToString()).ToSentenceCase().Left(crm_ObjectType.ToString().Length - 1);
                displayPopupNonModal(string.Format("New {0} - {0}", (crm_ObjectType.ToString()).ToSentenceCase().Replace('_', ' ').Left(crm_ObjectType.ToString().Length - 1)),
                    p, null, sz, false, true, false, null);
            }

            crmCode = resultCode;
            return dbUpdated;
        }

        public static bool CRMListHandler_EditSelectedAsync(Form parForm, CRM_ListingTypes listType, string id, string parentCode, CRM_ObjectTypes parentType, ICrmHost responseHost, Form owner)
        {
            // Runs CRMListHandler_EditSelected directly on the calling thread and returns its
            // result.
            return CRMListHandler_EditSelected(parForm, listType, id, parentCode, parentType, responseHost, owner);
        }

        private static Task<bool> CRMListHandler_EditSelected_Thread(Form parForm, CRM_ListingTypes listType, string id, string parentCode, CRM_ObjectTypes parentType, ICrmHost responseHost, Form owner)
        {
            // Queues the edit as a task on the current synchronization context, so it runs later
            // on the UI thread. TaskScheduler.FromCurrentSynchronizationContext throws
            // InvalidOperationException when called from a thread that has none.
            return Task.Factory.StartNew(() =>
            {
                return CRMListHandler_EditSelected(parForm, listType, id, parentCode, parentType, responseHost, owner);
            }, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private static bool CRMListHandler_EditSelected(Form parForm, CRM_ListingTypes listType, string id, string parentCode, CRM_ObjectTypes parentType, ICrmHost responseHost, Form owner)
        {
            // Shows a wait cursor on parForm while the editor opens and restores it when the using
            // block ends. Each listing type maps to its editor: notes, history and follow-ups open
            // modal forms, the other types open the non-modal CRM editor, and only projects pass
            // the parent on. Unlisted types return false.
            using (var wh = new Focus.FAP.Library.Library.WaitCursor_WinForm(parForm))
            {
                bool result = false;
                switch (listType)
                {
                    case CRM_ListingTypes.Institute_Listing:            result = displayCRMobject(ref id, CRM_ObjectTypes.Institute_Object, responseHost, owner); break;
                    case CRM_ListingTypes.Company_Listing:              result = displayCRMobject(ref id, CRM_ObjectTypes.Company_Object, responseHost, owner); break;
                    case CRM_ListingTypes.Note_Listing:                 result = DisplayNotes(ref id, parentCode, parentType); break;
                    case CRM_ListingTypes.History_Listing:              result = DisplayHistory(ref id, parentCode, parentType); break;
                    case CRM_ListingTypes.Followup_Listing:             result = DisplayFollowup(ref id, parentCode, parentType); break;
                    case CRM_ListingTypes.Author_Listing:               result = displayCRMobject(ref id, CRM_ObjectTypes.Author_Object, responseHost, owner); break;
                    case CRM_ListingTypes.Activity_Listing:             result = displayCRMobject(ref id, CRM_ObjectTypes.Activity_Object, responseHost, owner); break;
                    case CRM_ListingTypes.Campaign_Listing:             result = displayCRMobject(ref id, CRM_ObjectTypes.Campaign_Object, responseHost, owner); break;
                    case CRM_ListingTypes.Project_Listing:              result = displayCRMobject(ref id, CRM_ObjectTypes.Project_Object, parentCode, parentType, responseHost, owner); break;
                    case CRM_ListingTypes.Person_Listing:               result = displayCRMobject(ref id, CRM_ObjectTypes.Person_Object, responseHost, owner); break;
                }
                return result;
            }
        }

        public static bool CRMListHandler_AddNewRecord(CRM_ListingTypes listType, string parentCode, CRM_ObjectTypes parentType, ICrmHost responseHost, Form owner)
        {
            // Opens an editor for a new record of the listing type, starting from an empty code.
            // Unlike editing, activities, campaigns and persons also receive the parent here. The
            // two import listings open the modal transaction import dialog and always return
            // false.
            bool result = false;
            string newcode = "";
            switch (listType)
            {
                case CRM_ListingTypes.Institute_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Institute_Object, responseHost, owner); break;
                case CRM_ListingTypes.Author_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Author_Object, responseHost, owner); break;
                case CRM_ListingTypes.Project_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Project_Object, parentCode, parentType, responseHost, owner); break;
                case CRM_ListingTypes.Company_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Company_Object, responseHost, owner); break;
                case CRM_ListingTypes.Activity_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Activity_Object, parentCode, parentType, responseHost, owner); break;
                case CRM_ListingTypes.Campaign_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Campaign_Object, parentCode, parentType, responseHost, owner); break;
                case CRM_ListingTypes.Person_Listing: result = displayCRMobject(ref newcode, CRM_ObjectTypes.Person_Object, parentCode, parentType, responseHost, owner); break;
                case CRM_ListingTypes.Note_Listing: result = DisplayNotes(ref newcode, parentCode, parentType); break;
                case CRM_ListingTypes.History_Listing: result = DisplayHistory(ref newcode, parentCode, parentType); break;
                case CRM_ListingTypes.Followup_Listing: result = DisplayFollowup(ref newcode, parentCode, parentType); break;
                case CRM_ListingTypes.Transaction_Import_Listing:
                case CRM_ListingTypes.Distribution_Import_Listing:
                    CRM_TransImport ti = new CRM_TransImport();
                    DialogResult x = displayPopupModal("Import transactions...", ti, null, new Size(547, 378), false, true, false, false, false, false);
                    break;
            }
            return result;
        }

        private static bool DisplayFollowup(ref string crmCode, string parentCode, CRM_ObjectTypes parentType)
        {
            // Modal follow-up form. A save sets the result and the key, both read after the window
            // closes; crmCode gets the saved key or keeps its input.
            bool result = false;
            string refCode = crmCode;
            CRM_Followup h = new CRM_Followup();
            h.ParentID = parentCode;
            h.ParentType = parentType;
            h.RecordID = crmCode;
            h.RecordSaved += (s, e) =>
            {
                result = true;
                refCode = e.Key;
            };

            DialogResult x = displayPopupModal("Contact Followup Form:", h, null, new Size(400, 200), false, true, false, false, false, false);
            crmCode = refCode;
            return result;
        }

        private static bool DisplayHistory(ref string crmCode, string parentCode, CRM_ObjectTypes parentType)
        {
            bool result = false;
            // Same pattern as DisplayFollowup, but the parent's contact name is looked up first
            // for display.
            CRM_Handler _crm = new CRM_Handler();
            string refCode = crmCode;
            CRM_History h = new CRM_History();
            h.ParentTitle = _crm.getContactName(parentCode);
            h.ParentID = parentCode;
            h.ParentType = parentType;
            h.RecordID = crmCode;
            h.RecordSaved += (s, e) =>
            {
                result = true;
                refCode = e.Key;
            };
            DialogResult x = displayPopupModal("Contact History Form:", h, null, new Size(453, 390));
            crmCode = refCode;
            return result;
        }

        private static bool DisplayNotes(ref string crmCode, string parentCode, CRM_ObjectTypes parentType)
        {
            bool result = false;
            string refCode = crmCode;
            {
                CRM_Note n = new CRM_Note();
                n.RecordID = crmCode;
                // Maps the parent object type to the note's drop-down type. Campaigns go to
                // Campaigns, institutes and authors to Authors, and companies, projects and
                // activities to their own lists; anything else goes to Persons.
                n.ParentType = (parentType == CRM_ObjectTypes.Campaign_Object ? CRM_Object_DropdownTypes.Campaigns : 
                    (parentType == CRM_ObjectTypes.Institute_Object || parentType == CRM_ObjectTypes.Author_Object ? CRM_Object_DropdownTypes.Authors :
                    (parentType == CRM_ObjectTypes.Company_Object ? CRM_Object_DropdownTypes.Companies : 
                    (parentType == CRM_ObjectTypes.Project_Object ? CRM_Object_DropdownTypes.Projects : 
                    (parentType == CRM_ObjectTypes.Activity_Object ? CRM_Object_DropdownTypes.Activities : CRM_Object_DropdownTypes.Persons)
                    )))); 
                n.ParentID = parentCode;
                n.RecordSaved += (s, e) =>
                {
                    result = true;
                    refCode = e.Key;
                };
                DialogResult x = displayPopupModal("New note", n, null, new Size(509, 356), false, true, false, false, false, false);
            }
            crmCode = refCode;
            return result;
        }

        public static string InputBox(string prompt, int maxLength = int.MaxValue, string defaultValue = null, string dialogTitle = null, Form owner = null)
        {
            // Text prompt whose maxLength defaults to int.MaxValue. The prompter is disposed after
            // the answer is read.
            using (InputPrompter p = new InputPrompter())
            {
                return InputPrompts.InputText(p, prompt, defaultValue, maxLength, dialogTitle, owner);
            }
        }

        /// <summary>
        /// Display a window to save multiple documents at once
        /// </summary>
        /// <param name="titles">List of document titles</param>
        /// <returns>New list of selected documents</returns>
        internal static List<string> GetMultiSaveSelecion(string[] titles, out bool autoClose)
        {
            autoClose = false;
            // Null or empty input returns null, and a single title is returned without asking.
            // Several titles open the selector: Cancel returns null with autoClose false, while OK
            // returns the selection and the selector's auto-close choice.
            if (titles == null || titles.Length == 0)
                return null;
            if (titles.Length == 1)
                return new List<string>(titles);
            using (var s = new frmSaveSelector(titles))
            {
                if (s.ShowDialog() == DialogResult.OK)
                {
                    autoClose = s.AutoCloseTabs;
                    return s.SelectedItems;
                }
            }
            return null;
        }

        /// <summary>
        /// Displays a input dialog to allow the user to state a reason for processing marketing based on GDPR Compliance
        /// </summary>
        /// <returns>False if the user fails to supply a reason otherwise true</returns>
        internal static bool TrackMarketReason(DataSet dealersData, string userAction)
        {
            // Returns true without asking when GDPR tracking is off or the DataSet has no rows.
            // Otherwise the Code column of the first table is passed on as account codes. The
            // query is lazy, so the rows are read when the other overload enumerates them.
            if (!SharedRoutines.ApplyGDPRCompliance || (dealersData == null || (dealersData.Tables.Count == 0 || dealersData.Tables[0].Rows.Count == 0)))
                return true;

            return TrackMarketReason((from DataRow row in dealersData.Tables[0].Rows select row["Code"].ToString()), userAction);
        }

        /// <summary>
        /// Displays a input dialog to allow the user to state a reason for processing marketing based on GDPR Compliance
        /// </summary>
        /// <returns>False if the user fails to supply a reason otherwise true</returns>
        internal static bool TrackMarketReason(IEnumerable<string> accountList, string userAction)
        {
            // Asks the user to pick a reason from the GDPR marketing-reason codes. A blank answer
            // refuses the action (false); otherwise the result of logging the reason for every
            // account under "Dealers" is returned. For action Export and reason R, the logged text
            // is "Marketing Module", "Action: Export" and "Reason: R" on separate lines.
            if (!SharedRoutines.ApplyGDPRCompliance || (accountList == null || !accountList.Any()))
                return true;
            string reason = "Due to GDPR regulations, it is now mandatory \r\nto state the reason for sharing personal data.\r\n\r\nPlease select the reason for this action.";
            using (var p = new MiscCode_ComboBox() { CodeType = MiscCodeTypes.GDPR_Marketing_Reasons, LabelVisible = false })
            {
                string result = InputPrompts.InputBox(p, reason, "GDPR Tracker", null);
                if (string.IsNullOrWhiteSpace(result))
                    return false;
                reason = "Marketing Module\r\nAction: " + userAction + "\r\nReason: " + result;
                return SharedRoutines.UpdateMonitorLog(accountList, "Dealers", reason);
            }
        }

        public static void PrintDocumentsAsync(string[] docNos,DocumentTypes docType,PrinterSettings printerSetting)
        {
            // Defers printing until after the current event. The empty worker completes at once,
            // and its completion runs on the calling synchronization context, where the documents
            // print with the given printer settings.
            BackgroundWorker bw = new BackgroundWorker();
            bw.RunWorkerCompleted += (s, e) =>
                {
                    SharedRoutines.PrintDocuments(docNos, docType, printerSetting);
                };
            bw.RunWorkerAsync();
        }

        internal static void ShowEmailFormAsync(string emailTo, string subject, string body, string[] docNos,DocumentTypes docType,string filePrefix = "")
        {
            BackgroundWorker bw = new BackgroundWorker();
            // On completion of the empty worker, and on the calling synchronization context, the
            // documents are exported. A flashing, non-modal e-mail with the file attached opens
            // only if the file exists; otherwise nothing is shown.
            bw.RunWorkerCompleted += (s, e) =>
            {
                string attchment = SharedRoutines.ExportDocuments(docNos, docType, filePrefix);
                if(CommonRoutines.FileExists(attchment))
                    SharedDialogs.ShowEmailForm(emailTo, subject, new string[] { attchment }, body);
            };
            bw.RunWorkerAsync();
        }
    }
}
