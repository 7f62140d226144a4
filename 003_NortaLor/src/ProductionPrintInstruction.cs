/*
 * Builds a printer's purchase order, called a print instruction, for one production profile, then
 * prints or emails it if the user chose to. The host sets ProfileID and ProjectCode: these fill
 * the vendor, the attention name, the product list and the edition. Load then applies the stored
 * comment defaults, lists every stock location with a zero quantity and selects the first product.
 * Choosing a product sets the print run, puts all of it on the default location and shows the
 * print cost. Quantity edits are trimmed toward the print run. Saving validates the input and
 * builds one list of query handlers that run in a single transaction. On success it saves the
 * defaults, sends the documents, raises InstructionCreated and closes the form.
 */
using Infragistics.Win;
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Database;
using Commons;
using Utilities;
using Library;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// User control for the print-instruction page. It relies on a hosting form: Load, Save and the
    /// mail merge all call FindForm().
    /// </summary>
    public class ProductionPrintInstruction : UserControl
    {
        /// <summary>
        /// Profile whose record, vendor and print cost drive the instruction. It is set through
        /// ProfileID, which also fills the vendor and attention nodes.
        /// </summary>
        private int profileID;

        /// <summary>
        /// Mail-merge helper for customs letters. It is created in the constructor and disposed
        /// when the hosting form closes, not in Dispose.
        /// </summary>
        private readonly MailMerger _mailMerger;

        /// <summary>
        /// Project (stock) code set through ProjectCode. It fills the product dropdown and edition,
        /// and is passed to the customs handlers.
        /// </summary>
        private string _projectCode;

        #region Event Handlers
        /// <summary>
        /// Raised by RaiseCustomsLetterMerge with the profile ID and a template file name.
        /// </summary>
        public event EventHandler<Tupple>? CustomsLetterMerge;

        /// <summary>
        /// Raised after a successful save. The Tupple carries the new purchase-order number and an
        /// empty text.
        /// </summary>
        public event EventHandler<Tupple>? InstructionCreated;
        #endregion

        /// <summary>
        /// Data access for profiles, stock, accounts and the raw database, used throughout the
        /// control.
        /// </summary>
        private Production prod = new Production();
        /// <summary>
        /// Job-costing access: cost-code list, default cost code and the printing-code check in
        /// OkToSave.
        /// </summary>
        private JobCosting job = new JobCosting();

        /// <summary>
        /// Wires the tree, product, location and destination events once the designer controls
        /// exist. The last step restores the destination the user picked last time, from user
        /// settings.
        /// </summary>
        public ProductionPrintInstruction()
        {
            InitializeComponent();

            _mailMerger = new MailMerger();

            tree_View1.QueryDatabase += new EventHandler<Finder_Event>(tree_View1_QueryDatabase);
            tree_View1.NodeValueChanged += new EventHandler<Tupple>(tree_View1_NodeValueChanged);
            tree_View1.NodeLinkClicked += new EventHandler<Tupple>(tree_View1_NodeLinkClicked);

            del_Product.SelectionChanged += new EventHandler(del_Product_SelectionChanged);
            del_Locations.AfterLabelEdit += new LabelEditEventHandler(del_Locations_AfterLabelEdit);
            del_Locations.MouseUp += new MouseEventHandler(del_Locations_MouseUp);

            cboDestin.SelectionChanged += cboDestin_SelectionChanged;

            // The destination is stored as an integer: 0 does nothing, 1 prints, 2 emails. These
            // match the dropdown keys set in InitializeComponent.
            cboDestin.Value = Properties.Settings.Default.PrintInstrDestination.ToString();
        }

        /// <summary>
        /// Handles link nodes in the tree. Only the "newletter" link acts: it creates a new merge
        /// template for customs records.
        /// </summary>
        private void tree_View1_NodeLinkClicked(object? sender, Tupple e)
        {
            string key = e.Key;

            if (key == "newletter")
            {
                _mailMerger.RecordTable = "Prod_Customs"; // Set before calling NewMergeDocument
                string templateFile = _mailMerger.NewMergeDocument();
                // A blank result leaves the current customs file unchanged.
                if (!string.IsNullOrWhiteSpace(templateFile))
                {
                    tree_View1.setNodeText("customfile", templateFile);
                }
            }
        }

        /// <summary>
        /// The printer picker only matters for key 1 (print), so it is hidden for the other
        /// destinations.
        /// </summary>
        private void cboDestin_SelectionChanged(object sender, EventArgs e)
        {
            printerBox1.Visible = cboDestin.IntegerValue == 1;
        }

        /// <summary>
        /// Any mouse-up with a selected row opens the first selected row's quantity (column 0) for
        /// editing, so one click starts an edit.
        /// </summary>
        private void del_Locations_MouseUp(object? sender, MouseEventArgs e)
        {
            if (del_Locations.SelectedItems.Count > 0)
            {
                del_Locations.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// Accepts only integer quantities; a rejected edit keeps the old text. While this event
        /// runs, the item's Text still holds the old label. The recount is deferred to the worker's
        /// completion callback, so it runs after this handler returns.
        /// </summary>
        private void del_Locations_AfterLabelEdit(object? sender, LabelEditEventArgs e)
        {
            e.CancelEdit = !e.Label.IsInteger();

            if (!e.CancelEdit)
            {
                CountQuantities_Async();
            }
        }

        /// <summary>
        /// Recounts location quantities against the print run. The worker has no DoWork handler, so
        /// all the work is in the completion callback, which runs after RunWorkerAsync returns. It
        /// tries a forward pass first and, if that fails, a backward pass.
        /// </summary>
        private void CountQuantities_Async()
        {
            BackgroundWorker bw = new BackgroundWorker();

            bw.RunWorkerCompleted += (s, e) =>
            {
                long maxCount = 0;

                // Example with print run 100 and rows 100, 30: the forward pass reaches 100 and
                // then finds no room for 30, so it fails. The backward pass sees 30, then 100, and
                // trims the 100 to 70, giving 100.
                if (!SyncQuantities(ref maxCount, true, del_PrintRun.Value.ToLong()))
                {
                    bool found = SyncQuantities(ref maxCount, false, del_PrintRun.Value.ToLong());
                }
                
                // If both passes fail, maxCount is still 0, so both fields show 0 even though the
                // rows may still hold quantities.
                del_Selected.Value = maxCount.ToString();
                del_Total.Value = maxCount.ToString();
            };

            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Walks the location rows in list order, or in reverse when countForward is false. A row
        /// that would push the running sum past maxCount is cut to the room left. It returns false,
        /// leaving resultCount untouched, when a positive row finds no room at all. Rows cut before
        /// such a failure stay cut. Example with max 100 and rows 60, 50: the 50 becomes 40 and
        /// resultCount is 100.
        /// </summary>
        private bool SyncQuantities(ref long resultCount, bool countForward, long maxCount)
        {
            long num = 0;

            // The ArrayList holds the same ListViewItem objects, so writing item.Text here changes
            // the visible list. Reversing only changes the order of the walk.
            ArrayList al = new ArrayList(del_Locations.Items);
            // If not countForward(backward), reverse the arraylist
            if (!countForward) { al.Reverse(); }

            for (int i = 0; i < al.Count; i++)
            {
                ListViewItem item = (ListViewItem)al[i];
                if (item.Text.ToInteger() > 0 && (num + item.Text.ToInteger() > maxCount))
                {
                    long sum = maxCount - num;
                    // When sum is 0 the running total already equals maxCount, so this row can get
                    // nothing and the pass fails.
                    if (sum > 0)
                    {
                        item.Text = sum.ToString();
                    }
                    else
                        return false;
                }

                num += item.Text.ToInteger();
            }

            resultCount = num;
            return true;
        }

        /// <summary>
        /// A new product resets the whole distribution. The print run comes from the profile, every
        /// location goes to 0, and the full run is placed on the default location. The cost node is
        /// then refreshed.
        /// </summary>
        private void del_Product_SelectionChanged(object? sender, EventArgs e)
        {
            del_PrintRun.Value = prod.getProfileChildPrintRunAreas(del_Product.Value, this.ProfileID).ToString();

            foreach(ListViewItem item in del_Locations.Items)
            {
                item.Text = "0";
            }

            // The single-argument FindItemWithText also searches subitems, where the location
            // names are. The match is by prefix.
            ListViewItem? item1 = del_Locations.FindItemWithText(SharedRoutines.DefaultLocation);
            if (item1 != null)
            {
                item1.Text = del_PrintRun.Value;
                // Runs only when the default location exists in the list. Otherwise every location
                // stays at 0 and the totals are not recounted.
                CountQuantities_Async();
            }
            
            // This value becomes poAmount in ProcessInstruction, so changing the product also
            // changes the order amount.
            double value = prod.getTotalPrintCost(profileID, del_Product.Value);
            tree_View1.setNodeText("costamount", value.ToString()); 
        }

        /// <summary>
        /// Sets the starting state: today's deadline, "Print" as the kind, and the stored defaults.
        /// It then builds the location rows and selects the first product.
        /// </summary>
        private void ProductionPrintInstruction_Load(object? sender, EventArgs e)
        {
            // The mail merger is released when the hosting form closes, which also happens after a
            // successful save.
            FindForm().FormClosed += ProductionPrintInstruction_FormClosed;

            del_PrintKind.Value = "Print";
            del_Deadline.Value = DateTime.Today.ToString();

            DataSet ds = prod.GetPrintInstructionDefaults();

            // Only the first defaults row is read. Each non-blank default ticks its "use" checkbox
            // and fills its text, so saving again keeps it as the default.
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    if (dr["Defa_Delivery_Comment"].ToString().Trim() != "")
                    {
                        del_UseAlways.Value = "1";
                        del_Comments.Value = dr["Defa_Delivery_Comment"].ToString();
                    }
                    if (dr["CustomsFile"].ToString().Trim() != "")
                    {
                        tree_View1.setNodeText("usecustomfile", "true");
                        tree_View1.setNodeText("customfile", dr["CustomsFile"].ToString());
                    }
                    if (dr["Defa_Cover_Comment"].ToString().Trim() != "")
                    {
                        tree_View1.setNodeText("usecovercomment", "true");
                        tree_View1.setNodeText("covercomment", dr["Defa_Cover_Comment"].ToString());
                    }
                    if (dr["Defa_Text_Comment"].ToString().Trim() != "")
                    {
                        tree_View1.setNodeText("usetextcomment", "true");
                        tree_View1.setNodeText("textcomment", dr["Defa_Text_Comment"].ToString());
                    }
                    if (dr["Defa_Margin_Instruction"].ToString().Trim() != "")
                    {
                        tree_View1.setNodeText("usemargininstruct", "true");
                        tree_View1.setNodeText("margininstruct", dr["Defa_Margin_Instruction"].ToString());
                    }
                    if (dr["Defa_Special_Instruction"].ToString().Trim() != "")
                    {
                        tree_View1.setNodeText("usespecialinstruct", "true");
                        tree_View1.setNodeText("specialinstruct", dr["Defa_Special_Instruction"].ToString());
                    }
                }
            }

            ds = prod.STOCK.getLocationNames();
            if (ds != null && ds.Tables.Count > 0)
            {
                // Each location becomes a row with quantity "0" in column 0 and the first column
                // of the result (the name) in subitem 1. ProcessInstruction reads these two
                // positions.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    del_Locations.Items.Add("0").SubItems.Add(dr[0].ToString());
                }
            }

            // Must run after the location rows exist, because the product SelectionChanged handler
            // resets them and looks up the default location.
            if (del_Product.DropdownItems.Count > 0)
            {
                del_Product.SelectedIndex = 0;
            }
        }

        private void ProductionPrintInstruction_FormClosed(object? sender, FormClosedEventArgs e)
        {
            _mailMerger.Dispose();
        }

        /// <summary>
        /// Adds one dropdown item per product form of the stock code. Column 0 is the value and the
        /// display text is "col1 [col0] [col2]". The selection is then cleared, so Load's
        /// SelectedIndex = 0 triggers a real change.
        /// </summary>
        private void FillProductForms(string stockCode)
        {
            DataSet? ds = prod.getProductForms(stockCode);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            del_Product.AddItem(dr[0].ToString(), string.Format("{0} [{1}] [{2}]", dr[1], dr[0], dr[2]));
                        }
                        del_Product.SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Changing the vendor refreshes the attention name from the dealer's mailing name. Unlike
        /// ProfileID, there is no fallback to the full name here.
        /// </summary>
        private void tree_View1_NodeValueChanged(object? sender, Tupple e)
        {
            string name = e.Key;

            if (name == "vendor")
            {
                string addressTo = prod.ACCOUNT.getDealerMailingName(e.Text);
                tree_View1.setNodeText("attention", addressTo);
            }
        }

        /// <summary>
        /// Finder nodes in the tree hand over a query string, and the matching records are returned
        /// through the event args.
        /// </summary>
        private void tree_View1_QueryDatabase(object? sender, Finder_Event e)
        {
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }

        private void VendorCode_ValueChanged(object? sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting a non-blank code loads its product forms and writes the project's edition into
        /// the "edition" node. A blank code only stores the value.
        /// </summary>
        public string ProjectCode
        {
            get { return this._projectCode; }
            set
            {
                _projectCode = value;

                if (_projectCode.Trim() != "")
                {
                    FillProductForms(_projectCode);

                    tree_View1.setNodeText("edition", prod.getProjectEdition(_projectCode).ToString());
                }
            }
        }

        /// <summary>
        /// Setting the profile looks up its vendor and fills the attention node, using the mailing
        /// name or, if that is blank, the full name.
        /// </summary>
        public int ProfileID
        {
            get { return this.profileID; }
            set
            {
                this.profileID = value;

                string vendor = prod.getProfileVendor(this.profileID);

                tree_View1.setNodeText("vendor", vendor);

                string mailingName = prod.ACCOUNT.getDealerMailingName(vendor);
                if (string.IsNullOrWhiteSpace(mailingName)) { mailingName = prod.ACCOUNT.getDealerFullName(vendor); }
                tree_View1.setNodeText("attention", mailingName);
            }
        }

        /// <summary>
        /// Adds a group node keyed "D_" plus the stock code under the "locations" tree node. Its
        /// single dropdown child shows the default location and offers vLocns.
        /// </summary>
        private void AddDeliveryStock(string stkCode, int coverType, ValueListItemsCollection? vLocns)
        {
            string name = prod.STOCK.getProductFormName(coverType);

            TreeExNode stockNode = new TreeExNode("D_" + stkCode, name, InputPrompt.EntryType.GroupBox);

            stockNode.Nodes = new TreeExNode[] {
                                new TreeExNode("", SharedRoutines.DefaultLocation, InputPrompt.EntryType.DropDown, vLocns)
                            };

            tree_View1.AddTreeNode("locations", stockNode);
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first failure, showing its message. The
        /// checks are a known vendor account, a printing cost code and a positive total quantity.
        /// The "&lt;select&gt;" placeholder counts as empty.
        /// </summary>
        private bool OkToSave
        {
            get
            {
                string vendor = tree_View1.getNodeText("vendor");
                string costCode = tree_View1.getNodeText("costcode");

                vendor = vendor.Trim().Replace("<select>", "");
                if (vendor == "" || !prod.ACCOUNT.CodeExists_Any(vendor))
                {
                    ErrorLogger.Prompt("Sorry, you must specify a valid vendor account.");
                    return false;
                }

                costCode = costCode.Trim().Replace("<select>", "");
                if (costCode == "" || (!job.IsPrintingCode(costCode)))
                {
                    ErrorLogger.Prompt("Sorry, you must specify a valid printing cost code.");
                    return false;
                }

                if (del_Total.IntegerValue <= 0)
                {
                    ErrorLogger.Prompt("Sorry, no specified print quantity.");
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Save handler. It commits pending edits, validates and asks for confirmation, then runs
        /// ProcessInstruction under a wait cursor. Any exception is passed to HandleError instead
        /// of escaping the click.
        /// </summary>
        private void btnOk_Click(object? sender, EventArgs e)
        {
            try
            {
                ActiveControl = null!; //this is to remove focus from active control

                bool formIsValid = FindForm().Validate();

                // Validate's result is not used; OkToSave alone decides whether to continue.
                if (!OkToSave) { return; }

                if (ErrorLogger.Confirm("About to create a new print instruction. Proceed?") == DialogResult.Cancel)
                { return; }

                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(FindForm()))
                {
                    ProcessInstruction();
                }
                return;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return;
            }
            finally
            {
                //save to User Settings to maintain persistence
                Properties.Settings.Default.PrintInstrDestination = cboDestin.IntegerValue;
                // This finally block also runs after the early returns for failed validation or a
                // cancelled confirmation, so the destination choice is saved every time the button
                // is pressed.
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Collects every write for one purchase order into handlers: customs rows per location,
        /// the order detail, the order header and the profile update. These run as one transaction.
        /// Only after it succeeds are the defaults saved, the documents sent and the form closed. A
        /// failed transaction returns quietly and leaves the form open.
        /// </summary>
        void ProcessInstruction()
        {
            DataRow row = prod.getProfileRecord(profileID);

            if (row == null) 
            {
                ErrorLogger.Prompt("Could not find any profile record with id: " + profileID);
                return; 
            }

            PurchaseOrderProcess process = new PurchaseOrderProcess();
            List<QueryHandler> handlers = new List<QueryHandler>();

            // The order number is taken before anything is written, so the customs, detail, header
            // and profile-update handlers all share it.
            long purchOrder = SharedRoutines.getNextReference(ReferenceTypes.PurchaseOrder, true);
            QueryHandler handler;
            string stockCode = del_Product.Value;
            int counter;

            string vendorAc = tree_View1.getNodeText("vendor");
            string costCode = tree_View1.getNodeText("costcode");

            string content = process.ACCOUNT.BuildAddress(vendorAc);
            string shipCode = process.ACCOUNT.getDealerShipperCode(vendorAc);
            decimal poAmount = Convert.ToDecimal(tree_View1.getNodeText("costamount"));
            // The order amount converted at the vendor currency's rate. It is divided by the total
            // quantity below to give the unit cost.
            decimal depitAmount = SharedRoutines.ConvertCurrencyTo_Forex(poAmount, SharedRoutines.getForexRate(process.ACCOUNT.GetDealerCurrency(vendorAc)));
            // Example: 4 artwork, 12 prelim and 240 actual pages give 256 total pages.
            int totalPages = Convert.ToInt32(row["ArtWork"]) + Convert.ToInt32(row["Prelims"]) + Convert.ToInt32(row["ActualPages"]);
            string instructions = "";
            string refereces = "";

            decimal taxRate;
            decimal totalCost;
            // Example: depitAmount 1000 with total 250 gives 4. A total of 0 gives 0, though
            // OkToSave already requires a positive total.
            decimal unitCost = Convert.ToInt32(del_Total.Value) != 0 ? depitAmount / Convert.ToInt32(del_Total.Value) : 0;
            string deliverTo;

            // Only rows with a positive quantity add an instruction line and customs records.
            // Example: 40 copies to a location named Main with no ISBN gives "40 quantity of
            // <cover type>(no isbn) to be printed & delivered to Main".
            for(counter = 0; counter < del_Locations.Items.Count; counter++)
            {
                int numCopies = del_Locations.Items[counter].Text.ToInteger();

                if (numCopies > 0)
                {
                    //get isbn for profile
                    //get product form for profile
                    //check customs file
                    deliverTo = del_Locations.Items[counter].SubItems[1].Text;
                    string isbn = prod.STOCK.getStockISBN_Any(stockCode);
                    if (isbn == "")
                        isbn = "no isbn";

                    instructions += string.Format("{0} quantity of {1}({2}) to be printed & delivered to {3}\r\n", numCopies, prod.STOCK.getCoverTypeName(stockCode), isbn, deliverTo);

                    decimal taxableAmount = (decimal)prod.STOCK.getStockSellPrice(stockCode);
                    taxRate = SharedRoutines.CalculateTax(prod.STOCK.getStockTaxCode(stockCode), numCopies, taxableAmount, 0, stockCode, vendorAc);
                    totalCost = SharedRoutines.CalculateGross(numCopies, taxableAmount, 0);

                    prod.FillCustomsHandler(handlers, profileID, ProjectCode, stockCode, deliverTo, vendorAc, purchOrder, numCopies);
                }
            }

            DateTime luToDate = del_Deadline.DateValue;
            // The Convert calls below throw on empty or malformed node text. They run before
            // ExecuteTransaction, so nothing in handlers is written, and btnOk_Click reports the
            // error.
            DateTime luProdDeadlineDate = Convert.ToDateTime(tree_View1.getNodeText("txdate"));
            string luSendTo = tree_View1.getNodeText("attention");
            string luEdition = tree_View1.getNodeText("edition");
            bool luFilms = Convert.ToBoolean(tree_View1.getNodeText("films"));
            bool luProofs = Convert.ToBoolean(tree_View1.getNodeText("proofs"));
            bool luBromide = Convert.ToBoolean(tree_View1.getNodeText("bromide"));
            bool luPDF = Convert.ToBoolean(tree_View1.getNodeText("pdf"));
            bool luTextProofs = Convert.ToBoolean(tree_View1.getNodeText("txproofs"));
            bool luTextPDFd = Convert.ToBoolean(tree_View1.getNodeText("txpdf"));
            bool luTextCRC = Convert.ToBoolean(tree_View1.getNodeText("txcrc"));
            string luSpine = tree_View1.getNodeText("approx");
            int luCoverPages = Convert.ToInt32(tree_View1.getNodeText("coverpages"));
            DateTime luArtworkDate = Convert.ToDateTime(tree_View1.getNodeText("coverdate"));
            string luISBN = tree_View1.getNodeText("isdn");
            string luCovComments = tree_View1.getNodeText("covercomment");
            string luTextComments = tree_View1.getNodeText("textcomment");
            string luDelComments = del_Comments.Value;
            string luSpecialInstr = tree_View1.getNodeText("specialinstruct");
            string luMarginInstr = tree_View1.getNodeText("margininstruct");
            string luBlankPages = tree_View1.getNodeText("blankpages");
            bool luEndPapers = Convert.ToBoolean(tree_View1.getNodeText("endpaper"));
            bool luWaistband = Convert.ToBoolean(tree_View1.getNodeText("headtailband"));
            bool luRibbon = Convert.ToBoolean(tree_View1.getNodeText("ribbon"));

            string luProduct = stockCode;
            string luProdec = prod.STOCK.getCoverTypeName(luProduct);

            //fill detail
            process.FillDetailHandler(handlers, purchOrder, "", vendorAc, content, luProduct, "", "", costCode, Convert.ToInt32(del_Total.Value), unitCost, 0d, prod.STOCK.getStockWeight(luProduct), luToDate, true, "", ref poAmount, ref depitAmount, luSendTo, luEdition, luFilms, luProofs, luBromide, luPDF, luProdec,
                                        row["BindType"].ToString(), row["PaperType"].ToString(), row["SpineWidth"].ToString(), luSpine, luCoverPages, del_PrintKind.Value, luArtworkDate, luTextProofs, luTextPDFd, luTextCRC, luISBN, totalPages, Convert.ToInt32(row["Prelims"]), Convert.ToInt32(row["ActualPages"]), row["Text_Format"].ToString(),
                                        luProdDeadlineDate, luToDate, luSpecialInstr, row["HalfTone"].ToString(), row["LineArt"].ToString(), row["PressType"].ToString(), row["OffPrint"].ToString(), luCovComments, luTextComments, luDelComments, luMarginInstr, luBlankPages,
                                        luEndPapers, luWaistband, luRibbon, instructions);

            //fill header
            process.FillHeaderHandler(handlers, purchOrder, vendorAc, System.DateTime.Today, content, shipCode, true, poAmount, depitAmount, "", profileID, luSendTo, luProduct, luEdition, luFilms, luProofs, luBromide, luPDF, luProdec,
                                            row["BindType"].ToString(), row["PaperType"].ToString(), row["SpineWidth"].ToString(), luSpine, luCoverPages, del_PrintKind.Value, Convert.ToInt32(del_Total.Value), luArtworkDate, luTextProofs, luTextPDFd, luTextCRC, luISBN, totalPages, Convert.ToInt32(row["Prelims"]), Convert.ToInt32(row["ActualPages"]), row["Text_Format"].ToString(),
                                            luProdDeadlineDate, luToDate, luSpecialInstr, row["HalfTone"].ToString(), row["LineArt"].ToString(), row["PressType"].ToString(), row["OffPrint"].ToString(), luCovComments, luTextComments, luDelComments, luMarginInstr, luBlankPages,
                                            luEndPapers, luWaistband, luRibbon, instructions, refereces);

            //Update profile with selected vendor
            handler = new QueryHandler("Prod_Profile", FocusFAPInterfaces.QueryType.Update);
            // The update is limited to the current company, this stock code and this profile, and
            // it stores the new order number in OrderRef.
            handler.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Int);
            handler.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.None, "StockCode", FocusFAPInterfaces.Condition.Equal, stockCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Text);
            handler.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.None, "Profile_ID", FocusFAPInterfaces.Condition.Equal, profileID, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Int);
            handler.AddParameter("OrderRef", purchOrder, FocusFAPInterfaces.FieldType.Int);

            // Added last, so it runs inside the same transaction as the order rows.
            handlers.Add(handler);

            //process
            if (process.ExecuteTransaction(handlers) == true)
            {
                // This runs after and outside the transaction, so its result does not undo the
                // order.
                bool success = prod.UpdateProfileVendor(profileID, vendorAc);

                //save defaults
                string customFileName = tree_View1.getNodeText("customfile");
                bool useCustomFile = Convert.ToBoolean(tree_View1.getNodeText("usecustomfile"));
                bool useDefaultCoverComments = Convert.ToBoolean(tree_View1.getNodeText("usecovercomment"));
                bool useDefaultTextComments = Convert.ToBoolean(tree_View1.getNodeText("usetextcomment"));
                bool useDefaultDeliveryComments = del_UseAlways.BooleanValue;
                bool useDefaultMarginComments = Convert.ToBoolean(tree_View1.getNodeText("usemargininstruct"));
                bool useDefaultInstructionComments = Convert.ToBoolean(tree_View1.getNodeText("usespecialinstruct"));

                // A null argument means that default is not saved, so only the ticked comments and
                // files become defaults.
                prod.SavePrintInstructionDefaults(useCustomFile ? customFileName : null,
                                                  useDefaultCoverComments ? luCovComments : null,
                                                  useDefaultTextComments ? luTextComments : null,
                                                  useDefaultDeliveryComments ? luDelComments : null,
                                                  useDefaultMarginComments ? luMarginInstr : null,
                                                  useDefaultInstructionComments ? luSpecialInstr : null);

                // Dispatch follows the destination keys: 1 prints the instruction, then merges
                // customs letters to the same printer; 2 emails. Any other value (0) sends
                // nothing.
                if (cboDestin.IntegerValue == 1)
                {
                    SharedRoutines.PrintDocuments(new string[] { purchOrder.ToString() }, DocumentTypes.PRINT_INSTRUCTION, printerBox1.PrinterSetting);

                    //Merge customs file using specified printer
                    if (!string.IsNullOrWhiteSpace(customFileName))
                    {
                        DataSet ds = prod.getCustomsDocuments(purchOrder);
                        _mailMerger.SetupData("Prod_Customs", ds!);
                        _mailMerger.Destination = MailDestinations.Printer;
                        _mailMerger.PrinterNameUsed = printerBox1.Text;
                        _mailMerger.RecordField1 = "PO_OrdRef";
                        _mailMerger.TemplateFile = customFileName;

                        _ = _mailMerger.StartMerging(null);
                    }
                }
                else if (cboDestin.IntegerValue == 2)
                {
                    // The emailer is addressed to the vendor's dealer email. The exported print
                    // instruction is attached first, and merged customs letters use the
                    // "CustomsInvoice_" prefix.
                    PrintInstructionEmailer email = new PrintInstructionEmailer(prod.ACCOUNT.getDealerEmail(vendorAc))
                    {
                        MergedFilePrefix = "CustomsInvoice_"
                    };
                    email.AddFileName(SharedRoutines.ExportDocuments(new string[] { purchOrder.ToString() }, DocumentTypes.PRINT_INSTRUCTION, "PrintInstruction_"));

                    //Merge customs file using email
                    if (!string.IsNullOrWhiteSpace(customFileName))
                    {
                        DataSet ds = prod.getCustomsDocuments(purchOrder);
                        _mailMerger.SetupData("Prod_Customs", ds!);
                        _mailMerger.Destination = MailDestinations.Email;
                        _mailMerger.PrinterNameUsed = printerBox1.Text;
                        _mailMerger.RecordField1 = "PO_OrdRef";
                        _mailMerger.TemplateFile = customFileName;

                        // With a customs file, the emailer is handed to StartMerging. ProcessFiles
                        // is called directly only when there is no merge.
                        _ = _mailMerger.StartMerging(email);
                    }
                    else { email.ProcessFiles(); }
                }

                // Inform parent form
                RaiseInstructionCreated(new Tupple(purchOrder, ""));

                //close form
                FindForm().Close();
            }
        }

        /// <summary>
        /// Raises CustomsLetterMerge with the current profile ID and the given file, if anyone has
        /// subscribed.
        /// </summary>
        private void RaiseCustomsLetterMerge(string? file)
        {
            if (this.CustomsLetterMerge != null)
            {
                Tupple e = new Tupple(profileID, file);
                this.CustomsLetterMerge(this, e);
            }
        }

        /// <summary>
        /// Forwards the new order number to subscribers. Without subscribers nothing happens.
        /// </summary>
        private void RaiseInstructionCreated(Tupple e)
        {
            if (InstructionCreated != null)
            {
                InstructionCreated(this, e);
            }
        }

        /// <summary>
        /// One-shot setup: the timer disables itself first, so the later steps run once. It loads
        /// the cost-code list, sets the default customs file and cost code, ticks both PDF boxes
        /// and sets the spine wording to "Approx.".
        /// </summary>
        private void timer1_Tick(object? sender, EventArgs e)
        {
            timer1.Enabled = false;

            tree_View1.setDropdownValues("costcode", job.getCostCodes(true));
            tree_View1.setNodeText("customfile", prod.DefaultCustomsFile);
            tree_View1.setNodeText("pdf", "true");
            tree_View1.setNodeText("txpdf", "true");
            tree_View1.setNodeText("approx", "Approx.");
            tree_View1.setNodeText("costcode", job.DefaultCostCode);
        }

        private void ultraListView1_ItemActivated(object? sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components. The mail merger is disposed separately, on form close.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The node Keys set here are the names used with getNodeText and
        /// setNodeText elsewhere. cboDestin's item keys "0", "1" and "2" are the destination codes,
        /// and timer1 starts enabled with a 10 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionPrintInstruction));
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            Library.TreeExNode treeExNode4 = new Library.TreeExNode();
            Library.TreeExNode treeExNode5 = new Library.TreeExNode();
            Library.TreeExNode treeExNode6 = new Library.TreeExNode();
            Library.TreeExNode treeExNode7 = new Library.TreeExNode();
            Library.TreeExNode treeExNode8 = new Library.TreeExNode();
            Library.TreeExNode treeExNode9 = new Library.TreeExNode();
            Library.TreeExNode treeExNode10 = new Library.TreeExNode();
            Library.TreeExNode treeExNode11 = new Library.TreeExNode();
            Library.TreeExNode treeExNode12 = new Library.TreeExNode();
            Library.TreeExNode treeExNode13 = new Library.TreeExNode();
            Library.TreeExNode treeExNode14 = new Library.TreeExNode();
            Library.TreeExNode treeExNode15 = new Library.TreeExNode();
            Library.TreeExNode treeExNode16 = new Library.TreeExNode();
            Library.TreeExNode treeExNode17 = new Library.TreeExNode();
            Library.TreeExNode treeExNode18 = new Library.TreeExNode();
            Library.TreeExNode treeExNode19 = new Library.TreeExNode();
            Library.TreeExNode treeExNode20 = new Library.TreeExNode();
            Library.TreeExNode treeExNode21 = new Library.TreeExNode();
            Library.TreeExNode treeExNode22 = new Library.TreeExNode();
            Library.TreeExNode treeExNode23 = new Library.TreeExNode();
            Library.TreeExNode treeExNode24 = new Library.TreeExNode();
            Library.TreeExNode treeExNode25 = new Library.TreeExNode();
            Library.TreeExNode treeExNode26 = new Library.TreeExNode();
            EventClasses.Tupple tupple6 = new EventClasses.Tupple();
            EventClasses.Tupple tupple7 = new EventClasses.Tupple();
            Library.TreeExNode treeExNode27 = new Library.TreeExNode();
            Library.TreeExNode treeExNode28 = new Library.TreeExNode();
            Library.TreeExNode treeExNode29 = new Library.TreeExNode();
            Library.TreeExNode treeExNode30 = new Library.TreeExNode();
            Library.TreeExNode treeExNode31 = new Library.TreeExNode();
            Library.TreeExNode treeExNode32 = new Library.TreeExNode();
            Library.TreeExNode treeExNode33 = new Library.TreeExNode();
            Library.TreeExNode treeExNode34 = new Library.TreeExNode();
            Library.TreeExNode treeExNode35 = new Library.TreeExNode();
            Library.TreeExNode treeExNode36 = new Library.TreeExNode();
            Library.TreeExNode treeExNode37 = new Library.TreeExNode();
            Library.TreeExNode treeExNode38 = new Library.TreeExNode();
            Library.TreeExNode treeExNode39 = new Library.TreeExNode();
            Library.TreeExNode treeExNode40 = new Library.TreeExNode();
            Library.TreeExNode treeExNode41 = new Library.TreeExNode();
            Library.TreeExNode treeExNode42 = new Library.TreeExNode();
            Library.TreeExNode treeExNode43 = new Library.TreeExNode();
            Library.TreeExNode treeExNode44 = new Library.TreeExNode();
            Library.TreeExNode treeExNode45 = new Library.TreeExNode();
            Library.TreeExNode treeExNode46 = new Library.TreeExNode();
            Library.TreeExNode treeExNode47 = new Library.TreeExNode();
            Library.TreeExNode treeExNode48 = new Library.TreeExNode();
            Library.TreeExNode treeExNode49 = new Library.TreeExNode();
            Library.TreeExNode treeExNode50 = new Library.TreeExNode();
            Library.TreeExNode treeExNode51 = new Library.TreeExNode();
            Library.TreeExNode treeExNode52 = new Library.TreeExNode();
            Library.TreeExNode treeExNode53 = new Library.TreeExNode();
            Library.TreeExNode treeExNode54 = new Library.TreeExNode();
            Library.TreeExNode treeExNode55 = new Library.TreeExNode();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboDestin = new Library.EntryPack();
            this.printerBox1 = new Library.PrinterBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.del_UseAlways = new Library.EntryPack();
            this.del_Deadline = new Library.EntryPack();
            this.del_PrintRun = new Library.EntryPack();
            this.del_PrintKind = new Library.EntryPack();
            this.del_Total = new Library.EntryPack();
            this.del_Selected = new Library.EntryPack();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.del_Comments = new Library.EntryPack();
            this.del_Product = new Library.EntryPack();
            this.del_Locations = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tree_View1 = new Library.TreeViewEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(566, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(142, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Save \"Print Instruction\"";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboDestin);
            this.panel1.Controls.Add(this.printerBox1);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 492);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(711, 32);
            this.panel1.TabIndex = 3;
            // 
            // cboDestin
            // 
            this.cboDestin.AutoSizeBox = true;
            this.cboDestin.AutoSort = true;
            this.cboDestin.BackColor = System.Drawing.Color.Transparent;
            this.cboDestin.Canceled = false;
            this.cboDestin.CheckList = false;
            this.cboDestin.ContentOrientation = Library.Orientation.Horizontal;
            this.cboDestin.Customizable = false;
            this.cboDestin.DataFieldName = "";
            this.cboDestin.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboDestin.DataTableName = "";
            this.cboDestin.DecimalPlaces = 2;
            this.cboDestin.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboDestin.DropdownItems")));
            this.cboDestin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDestin.DropDownWidth = 0;
            this.cboDestin.EditorLeftMargin = 91;
            this.cboDestin.EditorTopMargin = 15;
            this.cboDestin.FieldType = InputPrompt.EntryType.DropDown;
            this.cboDestin.FileFilter = "All File (*.*)|*.*";
            this.cboDestin.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.cboDestin.FinderCriteriaFieldNames = null;
            this.cboDestin.FinderType = EventClasses.FinderPadType.None;
            this.cboDestin.InitialFolder = "C:\\";
            this.cboDestin.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "After saving, do not print or email.";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "After saving, print document";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "After saving, email document";
            this.cboDestin.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboDestin.Key = null;
            this.cboDestin.LabelText = "";
            this.cboDestin.LabelVisible = false;
            this.cboDestin.ListColumnSortable = false;
            this.cboDestin.ListColumnTitle = "";
            this.cboDestin.ListColumnWidth = 0;
            this.cboDestin.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDestin.ListItemImage")));
            this.cboDestin.ListMultiSelection = true;
            this.cboDestin.ListOnlyView = false;
            this.cboDestin.Location = new System.Drawing.Point(3, 5);
            this.cboDestin.LookupAsPopupList = false;
            this.cboDestin.LookupAutoSearchFields = new string[0];
            this.cboDestin.LookupCanCreate = false;
            this.cboDestin.LookupField1 = "";
            this.cboDestin.LookupField2 = "";
            this.cboDestin.LookupFilter = "";
            this.cboDestin.LookupOtherFields = null;
            this.cboDestin.LookupTable = "";
            this.cboDestin.MaximumLength = 50;
            this.cboDestin.MultiLineText = false;
            this.cboDestin.Name = "cboDestin";
            this.cboDestin.NumericMask = "";
            this.cboDestin.NumericMaximum = ((long)(2147483647));
            this.cboDestin.NumericMinimum = ((long)(-2147483647));
            this.cboDestin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDestin.Orientation = Library.Orientation.Horizontal;
            this.cboDestin.ReadOnly = false;
            this.cboDestin.RestrictedChars = "";
            this.cboDestin.SelectedIndex = 0;
            this.cboDestin.Size = new System.Drawing.Size(205, 21);
            this.cboDestin.TabIndex = 10;
            this.cboDestin.TooltipText = "";
            this.cboDestin.TreeItems = null;
            this.cboDestin.Value = "0";
            this.cboDestin.Visible_FileBox_AddButton = false;
            // 
            // printerBox1
            // 
            this.printerBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printerBox1.BackColor = System.Drawing.Color.Transparent;
            this.printerBox1.Location = new System.Drawing.Point(214, 6);
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Size = new System.Drawing.Size(346, 21);
            this.printerBox1.TabIndex = 2;
            this.printerBox1.Visible = false;
            this.printerBox1.VisibleButton = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.expandablePanel1);
            this.splitContainer1.Panel1MinSize = 307;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.expandablePanel2);
            this.splitContainer1.Size = new System.Drawing.Size(711, 492);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.TabIndex = 4;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.splitContainer2);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(307, 492);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Delivery Instructions";
            // 
            // del_UseAlways
            // 
            this.del_UseAlways.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.del_UseAlways.AutoSizeBox = true;
            this.del_UseAlways.AutoSort = true;
            this.del_UseAlways.BackColor = System.Drawing.Color.Transparent;
            this.del_UseAlways.Canceled = false;
            this.del_UseAlways.CheckList = false;
            this.del_UseAlways.ContentOrientation = Library.Orientation.Horizontal;
            this.del_UseAlways.Customizable = false;
            this.del_UseAlways.DataFieldName = "";
            this.del_UseAlways.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_UseAlways.DataTableName = "";
            this.del_UseAlways.DecimalPlaces = 2;
            this.del_UseAlways.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_UseAlways.DropdownItems")));
            this.del_UseAlways.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.del_UseAlways.DropDownWidth = 0;
            this.del_UseAlways.EditorLeftMargin = 60;
            this.del_UseAlways.EditorTopMargin = 15;
            this.del_UseAlways.FieldType = InputPrompt.EntryType.CheckBox;
            this.del_UseAlways.FileFilter = "All File (*.*)|*.*";
            this.del_UseAlways.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_UseAlways.FinderCriteriaFieldNames = null;
            this.del_UseAlways.FinderType = EventClasses.FinderPadType.None;
            this.del_UseAlways.InitialFolder = "C:\\";
            this.del_UseAlways.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_UseAlways.Items = new EventClasses.Tupple[0];
            this.del_UseAlways.Key = null;
            this.del_UseAlways.LabelText = "Use as default comment always.";
            this.del_UseAlways.LabelVisible = false;
            this.del_UseAlways.ListColumnSortable = false;
            this.del_UseAlways.ListColumnTitle = "";
            this.del_UseAlways.ListColumnWidth = 0;
            this.del_UseAlways.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_UseAlways.ListItemImage")));
            this.del_UseAlways.ListMultiSelection = true;
            this.del_UseAlways.ListOnlyView = false;
            this.del_UseAlways.Location = new System.Drawing.Point(108, 3);
            this.del_UseAlways.LookupAsPopupList = false;
            this.del_UseAlways.LookupAutoSearchFields = new string[0];
            this.del_UseAlways.LookupCanCreate = false;
            this.del_UseAlways.LookupField1 = "";
            this.del_UseAlways.LookupField2 = "";
            this.del_UseAlways.LookupFilter = "";
            this.del_UseAlways.LookupOtherFields = null;
            this.del_UseAlways.LookupTable = "";
            this.del_UseAlways.MaximumLength = 50;
            this.del_UseAlways.MultiLineText = false;
            this.del_UseAlways.Name = "del_UseAlways";
            this.del_UseAlways.NumericMask = "";
            this.del_UseAlways.NumericMaximum = ((long)(2147483647));
            this.del_UseAlways.NumericMinimum = ((long)(-2147483647));
            this.del_UseAlways.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_UseAlways.Orientation = Library.Orientation.Horizontal;
            this.del_UseAlways.ReadOnly = false;
            this.del_UseAlways.RestrictedChars = "";
            this.del_UseAlways.SelectedIndex = -1;
            this.del_UseAlways.Size = new System.Drawing.Size(188, 14);
            this.del_UseAlways.TabIndex = 5;
            this.del_UseAlways.TooltipText = "";
            this.del_UseAlways.TreeItems = null;
            this.del_UseAlways.Value = "False";
            this.del_UseAlways.Visible_FileBox_AddButton = false;
            // 
            // del_Deadline
            // 
            this.del_Deadline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.del_Deadline.AutoSizeBox = true;
            this.del_Deadline.AutoSort = true;
            this.del_Deadline.BackColor = System.Drawing.Color.Transparent;
            this.del_Deadline.Canceled = false;
            this.del_Deadline.CheckList = false;
            this.del_Deadline.ContentOrientation = Library.Orientation.Horizontal;
            this.del_Deadline.Customizable = false;
            this.del_Deadline.DataFieldName = "";
            this.del_Deadline.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_Deadline.DataTableName = "";
            this.del_Deadline.DecimalPlaces = 2;
            this.del_Deadline.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_Deadline.DropdownItems")));
            this.del_Deadline.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.del_Deadline.DropDownWidth = 0;
            this.del_Deadline.EditorLeftMargin = 60;
            this.del_Deadline.EditorTopMargin = 15;
            this.del_Deadline.FieldType = InputPrompt.EntryType.Date;
            this.del_Deadline.FileFilter = "All File (*.*)|*.*";
            this.del_Deadline.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_Deadline.FinderCriteriaFieldNames = null;
            this.del_Deadline.FinderType = EventClasses.FinderPadType.None;
            this.del_Deadline.InitialFolder = "C:\\";
            this.del_Deadline.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_Deadline.Items = new EventClasses.Tupple[0];
            this.del_Deadline.Key = null;
            this.del_Deadline.LabelText = "Deadline:";
            this.del_Deadline.LabelVisible = true;
            this.del_Deadline.ListColumnSortable = false;
            this.del_Deadline.ListColumnTitle = "";
            this.del_Deadline.ListColumnWidth = 0;
            this.del_Deadline.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_Deadline.ListItemImage")));
            this.del_Deadline.ListMultiSelection = true;
            this.del_Deadline.ListOnlyView = false;
            this.del_Deadline.Location = new System.Drawing.Point(146, 179);
            this.del_Deadline.LookupAsPopupList = false;
            this.del_Deadline.LookupAutoSearchFields = new string[0];
            this.del_Deadline.LookupCanCreate = false;
            this.del_Deadline.LookupField1 = "";
            this.del_Deadline.LookupField2 = "";
            this.del_Deadline.LookupFilter = "";
            this.del_Deadline.LookupOtherFields = null;
            this.del_Deadline.LookupTable = "";
            this.del_Deadline.MaximumLength = 50;
            this.del_Deadline.MultiLineText = false;
            this.del_Deadline.Name = "del_Deadline";
            this.del_Deadline.NumericMask = "";
            this.del_Deadline.NumericMaximum = ((long)(2147483647));
            this.del_Deadline.NumericMinimum = ((long)(-2147483647));
            this.del_Deadline.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_Deadline.Orientation = Library.Orientation.Horizontal;
            this.del_Deadline.ReadOnly = false;
            this.del_Deadline.RestrictedChars = "";
            this.del_Deadline.SelectedIndex = -1;
            this.del_Deadline.Size = new System.Drawing.Size(154, 21);
            this.del_Deadline.TabIndex = 5;
            this.del_Deadline.TooltipText = "";
            this.del_Deadline.TreeItems = null;
            this.del_Deadline.Value = "0";
            this.del_Deadline.Visible_FileBox_AddButton = false;
            // 
            // del_PrintRun
            // 
            this.del_PrintRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.del_PrintRun.AutoSizeBox = true;
            this.del_PrintRun.AutoSort = true;
            this.del_PrintRun.BackColor = System.Drawing.Color.Transparent;
            this.del_PrintRun.Canceled = false;
            this.del_PrintRun.CheckList = false;
            this.del_PrintRun.ContentOrientation = Library.Orientation.Horizontal;
            this.del_PrintRun.Customizable = false;
            this.del_PrintRun.DataFieldName = "";
            this.del_PrintRun.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_PrintRun.DataTableName = "";
            this.del_PrintRun.DecimalPlaces = 2;
            this.del_PrintRun.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_PrintRun.DropdownItems")));
            this.del_PrintRun.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.del_PrintRun.DropDownWidth = 0;
            this.del_PrintRun.EditorLeftMargin = 60;
            this.del_PrintRun.EditorTopMargin = 15;
            this.del_PrintRun.FieldType = InputPrompt.EntryType.Text;
            this.del_PrintRun.FileFilter = "All File (*.*)|*.*";
            this.del_PrintRun.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_PrintRun.FinderCriteriaFieldNames = null;
            this.del_PrintRun.FinderType = EventClasses.FinderPadType.None;
            this.del_PrintRun.InitialFolder = "C:\\";
            this.del_PrintRun.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_PrintRun.Items = new EventClasses.Tupple[0];
            this.del_PrintRun.Key = null;
            this.del_PrintRun.LabelText = "Print Run:";
            this.del_PrintRun.LabelVisible = true;
            this.del_PrintRun.ListColumnSortable = false;
            this.del_PrintRun.ListColumnTitle = "";
            this.del_PrintRun.ListColumnWidth = 0;
            this.del_PrintRun.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_PrintRun.ListItemImage")));
            this.del_PrintRun.ListMultiSelection = true;
            this.del_PrintRun.ListOnlyView = false;
            this.del_PrintRun.Location = new System.Drawing.Point(164, 223);
            this.del_PrintRun.LookupAsPopupList = false;
            this.del_PrintRun.LookupAutoSearchFields = new string[0];
            this.del_PrintRun.LookupCanCreate = false;
            this.del_PrintRun.LookupField1 = "";
            this.del_PrintRun.LookupField2 = "";
            this.del_PrintRun.LookupFilter = "";
            this.del_PrintRun.LookupOtherFields = null;
            this.del_PrintRun.LookupTable = "";
            this.del_PrintRun.MaximumLength = 50;
            this.del_PrintRun.MultiLineText = false;
            this.del_PrintRun.Name = "del_PrintRun";
            this.del_PrintRun.NumericMask = "";
            this.del_PrintRun.NumericMaximum = ((long)(2147483647));
            this.del_PrintRun.NumericMinimum = ((long)(-2147483647));
            this.del_PrintRun.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_PrintRun.Orientation = Library.Orientation.Horizontal;
            this.del_PrintRun.ReadOnly = true;
            this.del_PrintRun.RestrictedChars = "";
            this.del_PrintRun.SelectedIndex = -1;
            this.del_PrintRun.Size = new System.Drawing.Size(136, 21);
            this.del_PrintRun.TabIndex = 5;
            this.del_PrintRun.TooltipText = "";
            this.del_PrintRun.TreeItems = null;
            this.del_PrintRun.Value = "";
            this.del_PrintRun.Visible_FileBox_AddButton = false;
            // 
            // del_PrintKind
            // 
            this.del_PrintKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.del_PrintKind.AutoSizeBox = true;
            this.del_PrintKind.AutoSort = true;
            this.del_PrintKind.BackColor = System.Drawing.Color.Transparent;
            this.del_PrintKind.Canceled = false;
            this.del_PrintKind.CheckList = false;
            this.del_PrintKind.ContentOrientation = Library.Orientation.Horizontal;
            this.del_PrintKind.Customizable = false;
            this.del_PrintKind.DataFieldName = "";
            this.del_PrintKind.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_PrintKind.DataTableName = "";
            this.del_PrintKind.DecimalPlaces = 2;
            this.del_PrintKind.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_PrintKind.DropdownItems")));
            this.del_PrintKind.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.del_PrintKind.DropDownWidth = 0;
            this.del_PrintKind.EditorLeftMargin = 60;
            this.del_PrintKind.EditorTopMargin = 15;
            this.del_PrintKind.FieldType = InputPrompt.EntryType.DropDown;
            this.del_PrintKind.FileFilter = "All File (*.*)|*.*";
            this.del_PrintKind.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_PrintKind.FinderCriteriaFieldNames = null;
            this.del_PrintKind.FinderType = EventClasses.FinderPadType.None;
            this.del_PrintKind.InitialFolder = "C:\\";
            this.del_PrintKind.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple4.Image = null;
            tupple4.Key = "Print";
            tupple4.Tag = null;
            tupple4.Text = "Print";
            tupple5.Image = null;
            tupple5.Key = "Reprint";
            tupple5.Tag = null;
            tupple5.Text = "Reprint";
            this.del_PrintKind.Items = new EventClasses.Tupple[] {
        tupple4,
        tupple5};
            this.del_PrintKind.Key = null;
            this.del_PrintKind.LabelText = "";
            this.del_PrintKind.LabelVisible = false;
            this.del_PrintKind.ListColumnSortable = false;
            this.del_PrintKind.ListColumnTitle = "";
            this.del_PrintKind.ListColumnWidth = 0;
            this.del_PrintKind.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_PrintKind.ListItemImage")));
            this.del_PrintKind.ListMultiSelection = true;
            this.del_PrintKind.ListOnlyView = false;
            this.del_PrintKind.Location = new System.Drawing.Point(4, 179);
            this.del_PrintKind.LookupAsPopupList = false;
            this.del_PrintKind.LookupAutoSearchFields = new string[0];
            this.del_PrintKind.LookupCanCreate = false;
            this.del_PrintKind.LookupField1 = "";
            this.del_PrintKind.LookupField2 = "";
            this.del_PrintKind.LookupFilter = "";
            this.del_PrintKind.LookupOtherFields = null;
            this.del_PrintKind.LookupTable = "";
            this.del_PrintKind.MaximumLength = 50;
            this.del_PrintKind.MultiLineText = false;
            this.del_PrintKind.Name = "del_PrintKind";
            this.del_PrintKind.NumericMask = "";
            this.del_PrintKind.NumericMaximum = ((long)(2147483647));
            this.del_PrintKind.NumericMinimum = ((long)(-2147483647));
            this.del_PrintKind.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_PrintKind.Orientation = Library.Orientation.Horizontal;
            this.del_PrintKind.ReadOnly = false;
            this.del_PrintKind.RestrictedChars = "";
            this.del_PrintKind.SelectedIndex = -1;
            this.del_PrintKind.Size = new System.Drawing.Size(73, 21);
            this.del_PrintKind.TabIndex = 5;
            this.del_PrintKind.TooltipText = "";
            this.del_PrintKind.TreeItems = null;
            this.del_PrintKind.Value = "";
            this.del_PrintKind.Visible_FileBox_AddButton = false;
            // 
            // del_Total
            // 
            this.del_Total.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.del_Total.AutoSizeBox = true;
            this.del_Total.AutoSort = true;
            this.del_Total.BackColor = System.Drawing.Color.Transparent;
            this.del_Total.Canceled = false;
            this.del_Total.CheckList = false;
            this.del_Total.ContentOrientation = Library.Orientation.Horizontal;
            this.del_Total.Customizable = false;
            this.del_Total.DataFieldName = "";
            this.del_Total.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_Total.DataTableName = "";
            this.del_Total.DecimalPlaces = 2;
            this.del_Total.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_Total.DropdownItems")));
            this.del_Total.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.del_Total.DropDownWidth = 0;
            this.del_Total.EditorLeftMargin = 60;
            this.del_Total.EditorTopMargin = 15;
            this.del_Total.Enabled = false;
            this.del_Total.FieldType = InputPrompt.EntryType.Text;
            this.del_Total.FileFilter = "All File (*.*)|*.*";
            this.del_Total.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_Total.FinderCriteriaFieldNames = null;
            this.del_Total.FinderType = EventClasses.FinderPadType.None;
            this.del_Total.InitialFolder = "C:\\";
            this.del_Total.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_Total.Items = new EventClasses.Tupple[0];
            this.del_Total.Key = null;
            this.del_Total.LabelText = "";
            this.del_Total.LabelVisible = false;
            this.del_Total.ListColumnSortable = false;
            this.del_Total.ListColumnTitle = "";
            this.del_Total.ListColumnWidth = 0;
            this.del_Total.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_Total.ListItemImage")));
            this.del_Total.ListMultiSelection = true;
            this.del_Total.ListOnlyView = false;
            this.del_Total.Location = new System.Drawing.Point(78, 179);
            this.del_Total.LookupAsPopupList = false;
            this.del_Total.LookupAutoSearchFields = new string[0];
            this.del_Total.LookupCanCreate = false;
            this.del_Total.LookupField1 = "";
            this.del_Total.LookupField2 = "";
            this.del_Total.LookupFilter = "";
            this.del_Total.LookupOtherFields = null;
            this.del_Total.LookupTable = "";
            this.del_Total.MaximumLength = 50;
            this.del_Total.MultiLineText = false;
            this.del_Total.Name = "del_Total";
            this.del_Total.NumericMask = "";
            this.del_Total.NumericMaximum = ((long)(2147483647));
            this.del_Total.NumericMinimum = ((long)(-2147483647));
            this.del_Total.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_Total.Orientation = Library.Orientation.Horizontal;
            this.del_Total.ReadOnly = true;
            this.del_Total.RestrictedChars = "";
            this.del_Total.SelectedIndex = -1;
            this.del_Total.Size = new System.Drawing.Size(62, 21);
            this.del_Total.TabIndex = 5;
            this.del_Total.TooltipText = "";
            this.del_Total.TreeItems = null;
            this.del_Total.Value = "0";
            this.del_Total.Visible_FileBox_AddButton = false;
            // 
            // del_Selected
            // 
            this.del_Selected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.del_Selected.AutoSizeBox = true;
            this.del_Selected.AutoSort = true;
            this.del_Selected.BackColor = System.Drawing.Color.Transparent;
            this.del_Selected.Canceled = false;
            this.del_Selected.CheckList = false;
            this.del_Selected.ContentOrientation = Library.Orientation.Horizontal;
            this.del_Selected.Customizable = false;
            this.del_Selected.DataFieldName = "";
            this.del_Selected.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_Selected.DataTableName = "";
            this.del_Selected.DecimalPlaces = 2;
            this.del_Selected.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_Selected.DropdownItems")));
            this.del_Selected.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.del_Selected.DropDownWidth = 0;
            this.del_Selected.EditorLeftMargin = 60;
            this.del_Selected.EditorTopMargin = 15;
            this.del_Selected.FieldType = InputPrompt.EntryType.Text;
            this.del_Selected.FileFilter = "All File (*.*)|*.*";
            this.del_Selected.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_Selected.FinderCriteriaFieldNames = null;
            this.del_Selected.FinderType = EventClasses.FinderPadType.None;
            this.del_Selected.InitialFolder = "C:\\";
            this.del_Selected.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_Selected.Items = new EventClasses.Tupple[0];
            this.del_Selected.Key = null;
            this.del_Selected.LabelText = "Selected:";
            this.del_Selected.LabelVisible = true;
            this.del_Selected.ListColumnSortable = false;
            this.del_Selected.ListColumnTitle = "";
            this.del_Selected.ListColumnWidth = 0;
            this.del_Selected.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_Selected.ListItemImage")));
            this.del_Selected.ListMultiSelection = true;
            this.del_Selected.ListOnlyView = false;
            this.del_Selected.Location = new System.Drawing.Point(3, 223);
            this.del_Selected.LookupAsPopupList = false;
            this.del_Selected.LookupAutoSearchFields = new string[0];
            this.del_Selected.LookupCanCreate = false;
            this.del_Selected.LookupField1 = "";
            this.del_Selected.LookupField2 = "";
            this.del_Selected.LookupFilter = "";
            this.del_Selected.LookupOtherFields = null;
            this.del_Selected.LookupTable = "";
            this.del_Selected.MaximumLength = 50;
            this.del_Selected.MultiLineText = false;
            this.del_Selected.Name = "del_Selected";
            this.del_Selected.NumericMask = "";
            this.del_Selected.NumericMaximum = ((long)(2147483647));
            this.del_Selected.NumericMinimum = ((long)(-2147483647));
            this.del_Selected.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_Selected.Orientation = Library.Orientation.Horizontal;
            this.del_Selected.ReadOnly = true;
            this.del_Selected.RestrictedChars = "";
            this.del_Selected.SelectedIndex = -1;
            this.del_Selected.Size = new System.Drawing.Size(136, 21);
            this.del_Selected.TabIndex = 5;
            this.del_Selected.TooltipText = "";
            this.del_Selected.TreeItems = null;
            this.del_Selected.Value = "0";
            this.del_Selected.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "To Location(s):";
            // 
            // del_Comments
            // 
            this.del_Comments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.del_Comments.AutoSizeBox = true;
            this.del_Comments.AutoSort = true;
            this.del_Comments.BackColor = System.Drawing.Color.Transparent;
            this.del_Comments.Canceled = false;
            this.del_Comments.CheckList = false;
            this.del_Comments.ContentOrientation = Library.Orientation.Horizontal;
            this.del_Comments.Customizable = false;
            this.del_Comments.DataFieldName = "";
            this.del_Comments.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_Comments.DataTableName = "";
            this.del_Comments.DecimalPlaces = 2;
            this.del_Comments.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_Comments.DropdownItems")));
            this.del_Comments.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.del_Comments.DropDownWidth = 0;
            this.del_Comments.EditorLeftMargin = 91;
            this.del_Comments.EditorTopMargin = 15;
            this.del_Comments.FieldType = InputPrompt.EntryType.Text;
            this.del_Comments.FileFilter = "All File (*.*)|*.*";
            this.del_Comments.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_Comments.FinderCriteriaFieldNames = null;
            this.del_Comments.FinderType = EventClasses.FinderPadType.None;
            this.del_Comments.InitialFolder = "C:\\";
            this.del_Comments.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_Comments.Items = new EventClasses.Tupple[0];
            this.del_Comments.Key = null;
            this.del_Comments.LabelText = "Delivery comments:";
            this.del_Comments.LabelVisible = true;
            this.del_Comments.ListColumnSortable = false;
            this.del_Comments.ListColumnTitle = "";
            this.del_Comments.ListColumnWidth = 0;
            this.del_Comments.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_Comments.ListItemImage")));
            this.del_Comments.ListMultiSelection = true;
            this.del_Comments.ListOnlyView = false;
            this.del_Comments.Location = new System.Drawing.Point(4, 3);
            this.del_Comments.LookupAsPopupList = false;
            this.del_Comments.LookupAutoSearchFields = new string[0];
            this.del_Comments.LookupCanCreate = false;
            this.del_Comments.LookupField1 = "";
            this.del_Comments.LookupField2 = "";
            this.del_Comments.LookupFilter = "";
            this.del_Comments.LookupOtherFields = null;
            this.del_Comments.LookupTable = "";
            this.del_Comments.MaximumLength = 8000;
            this.del_Comments.MultiLineText = true;
            this.del_Comments.Name = "del_Comments";
            this.del_Comments.NumericMask = "";
            this.del_Comments.NumericMaximum = ((long)(2147483647));
            this.del_Comments.NumericMinimum = ((long)(-2147483647));
            this.del_Comments.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_Comments.Orientation = Library.Orientation.Vertical;
            this.del_Comments.ReadOnly = false;
            this.del_Comments.RestrictedChars = "";
            this.del_Comments.SelectedIndex = -1;
            this.del_Comments.Size = new System.Drawing.Size(296, 170);
            this.del_Comments.TabIndex = 1;
            this.del_Comments.TooltipText = "";
            this.del_Comments.TreeItems = null;
            this.del_Comments.Value = "";
            this.del_Comments.Visible_FileBox_AddButton = false;
            // 
            // del_Product
            // 
            this.del_Product.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.del_Product.AutoSizeBox = true;
            this.del_Product.AutoSort = true;
            this.del_Product.BackColor = System.Drawing.Color.Transparent;
            this.del_Product.Canceled = false;
            this.del_Product.CheckList = false;
            this.del_Product.ContentOrientation = Library.Orientation.Horizontal;
            this.del_Product.Customizable = false;
            this.del_Product.DataFieldName = "";
            this.del_Product.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.del_Product.DataTableName = "";
            this.del_Product.DecimalPlaces = 2;
            this.del_Product.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("del_Product.DropdownItems")));
            this.del_Product.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.del_Product.DropDownWidth = 0;
            this.del_Product.EditorLeftMargin = 91;
            this.del_Product.EditorTopMargin = 15;
            this.del_Product.FieldType = InputPrompt.EntryType.DropDown;
            this.del_Product.FileFilter = "All File (*.*)|*.*";
            this.del_Product.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.del_Product.FinderCriteriaFieldNames = null;
            this.del_Product.FinderType = EventClasses.FinderPadType.None;
            this.del_Product.InitialFolder = "C:\\";
            this.del_Product.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.del_Product.Items = new EventClasses.Tupple[0];
            this.del_Product.Key = null;
            this.del_Product.LabelText = "Deliver product form:";
            this.del_Product.LabelVisible = true;
            this.del_Product.ListColumnSortable = false;
            this.del_Product.ListColumnTitle = "";
            this.del_Product.ListColumnWidth = 0;
            this.del_Product.ListItemImage = ((System.Drawing.Image)(resources.GetObject("del_Product.ListItemImage")));
            this.del_Product.ListMultiSelection = true;
            this.del_Product.ListOnlyView = false;
            this.del_Product.Location = new System.Drawing.Point(3, 3);
            this.del_Product.LookupAsPopupList = false;
            this.del_Product.LookupAutoSearchFields = new string[0];
            this.del_Product.LookupCanCreate = false;
            this.del_Product.LookupField1 = "";
            this.del_Product.LookupField2 = "";
            this.del_Product.LookupFilter = "";
            this.del_Product.LookupOtherFields = null;
            this.del_Product.LookupTable = "";
            this.del_Product.MaximumLength = 50;
            this.del_Product.MultiLineText = false;
            this.del_Product.Name = "del_Product";
            this.del_Product.NumericMask = "";
            this.del_Product.NumericMaximum = ((long)(2147483647));
            this.del_Product.NumericMinimum = ((long)(-2147483647));
            this.del_Product.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.del_Product.Orientation = Library.Orientation.Vertical;
            this.del_Product.ReadOnly = false;
            this.del_Product.RestrictedChars = "";
            this.del_Product.SelectedIndex = -1;
            this.del_Product.Size = new System.Drawing.Size(297, 40);
            this.del_Product.TabIndex = 1;
            this.del_Product.TooltipText = "";
            this.del_Product.TreeItems = null;
            this.del_Product.Value = "";
            this.del_Product.Visible_FileBox_AddButton = false;
            // 
            // del_Locations
            // 
            this.del_Locations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.del_Locations.Border.Class = "ListViewBorder";
            this.del_Locations.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.del_Locations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.del_Locations.DisabledBackColor = System.Drawing.Color.Empty;
            this.del_Locations.FullRowSelect = true;
            this.del_Locations.LabelEdit = true;
            this.del_Locations.Location = new System.Drawing.Point(3, 65);
            this.del_Locations.Name = "del_Locations";
            this.del_Locations.Size = new System.Drawing.Size(297, 152);
            this.del_Locations.TabIndex = 4;
            this.del_Locations.UseCompatibleStateImageBehavior = false;
            this.del_Locations.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Quantity";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Location";
            this.columnHeader2.Width = 200;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel2.Controls.Add(this.tree_View1);
            this.expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.HideControlsWhenCollapsed = true;
            this.expandablePanel2.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(400, 492);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 3;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Other Instructions";
            // 
            // tree_View1
            // 
            this.tree_View1.AllowNodeDrop = false;
            this.tree_View1.AutoBringNodeIntoView = false;
            this.tree_View1.AutoCheckChildNodes = false;
            this.tree_View1.BackColor = System.Drawing.Color.Transparent;
            this.tree_View1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_View1.Location = new System.Drawing.Point(0, 26);
            this.tree_View1.Name = "tree_View1";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.None;
            treeExNode2.Image_Left = null;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.None;
            treeExNode3.Image_Left = null;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "";
            treeExNode4.Enabled = true;
            treeExNode4.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode4.FileType = "*";
            treeExNode4.FinderType = EventClasses.FinderPadType.None;
            treeExNode4.Image_Left = null;
            treeExNode4.Image_Right = null;
            treeExNode4.Items = new EventClasses.Tupple[0];
            treeExNode4.Key = "vendor";
            treeExNode4.Nodes = new Library.TreeExNode[0];
            treeExNode4.NodeType = InputPrompt.EntryType.Finder;
            treeExNode4.SourceFields = new string[] {
        "Code",
        "Company",
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            treeExNode4.SourceFilter = "CompanyRecNo = 1 and IsVendor <> 0";
            treeExNode4.SourceTable = "Dealers";
            treeExNode4.Text = "<select>";
            treeExNode3.Nodes = new Library.TreeExNode[] {
        treeExNode4};
            treeExNode3.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "To Vendor";
            treeExNode5.Enabled = true;
            treeExNode5.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode5.FileType = "*";
            treeExNode5.FinderType = EventClasses.FinderPadType.None;
            treeExNode5.Image_Left = null;
            treeExNode5.Image_Right = null;
            treeExNode5.Items = new EventClasses.Tupple[0];
            treeExNode5.Key = "";
            treeExNode6.Enabled = true;
            treeExNode6.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode6.FileType = "*";
            treeExNode6.FinderType = EventClasses.FinderPadType.None;
            treeExNode6.Image_Left = null;
            treeExNode6.Image_Right = null;
            treeExNode6.Items = new EventClasses.Tupple[0];
            treeExNode6.Key = "attention";
            treeExNode6.Nodes = new Library.TreeExNode[0];
            treeExNode6.NodeType = InputPrompt.EntryType.Text;
            treeExNode6.SourceFields = null;
            treeExNode6.SourceFilter = null;
            treeExNode6.SourceTable = null;
            treeExNode6.Text = "";
            treeExNode5.Nodes = new Library.TreeExNode[] {
        treeExNode6};
            treeExNode5.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode5.SourceFields = null;
            treeExNode5.SourceFilter = null;
            treeExNode5.SourceTable = null;
            treeExNode5.Text = "Attention:";
            treeExNode7.Enabled = true;
            treeExNode7.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode7.FileType = "*";
            treeExNode7.FinderType = EventClasses.FinderPadType.None;
            treeExNode7.Image_Left = null;
            treeExNode7.Image_Right = null;
            treeExNode7.Items = new EventClasses.Tupple[0];
            treeExNode7.Key = "";
            treeExNode8.Enabled = true;
            treeExNode8.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode8.FileType = "*";
            treeExNode8.FinderType = EventClasses.FinderPadType.None;
            treeExNode8.Image_Left = null;
            treeExNode8.Image_Right = null;
            treeExNode8.Items = new EventClasses.Tupple[0];
            treeExNode8.Key = "edition";
            treeExNode8.Nodes = new Library.TreeExNode[0];
            treeExNode8.NodeType = InputPrompt.EntryType.Integer;
            treeExNode8.SourceFields = null;
            treeExNode8.SourceFilter = null;
            treeExNode8.SourceTable = null;
            treeExNode8.Text = "0";
            treeExNode7.Nodes = new Library.TreeExNode[] {
        treeExNode8};
            treeExNode7.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode7.SourceFields = null;
            treeExNode7.SourceFilter = null;
            treeExNode7.SourceTable = null;
            treeExNode7.Text = "Edition Number:";
            treeExNode9.Enabled = true;
            treeExNode9.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode9.FileType = "*";
            treeExNode9.FinderType = EventClasses.FinderPadType.None;
            treeExNode9.Image_Left = null;
            treeExNode9.Image_Right = null;
            treeExNode9.Items = new EventClasses.Tupple[0];
            treeExNode9.Key = "";
            treeExNode10.Enabled = true;
            treeExNode10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode10.FileType = "*";
            treeExNode10.FinderType = EventClasses.FinderPadType.None;
            treeExNode10.Image_Left = null;
            treeExNode10.Image_Right = null;
            treeExNode10.Items = new EventClasses.Tupple[0];
            treeExNode10.Key = "costamount";
            treeExNode10.Nodes = new Library.TreeExNode[0];
            treeExNode10.NodeType = InputPrompt.EntryType.Decimal;
            treeExNode10.SourceFields = null;
            treeExNode10.SourceFilter = null;
            treeExNode10.SourceTable = null;
            treeExNode10.Text = "0.00";
            treeExNode9.Nodes = new Library.TreeExNode[] {
        treeExNode10};
            treeExNode9.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode9.SourceFields = null;
            treeExNode9.SourceFilter = null;
            treeExNode9.SourceTable = null;
            treeExNode9.Text = "Print Cost";
            treeExNode11.Enabled = true;
            treeExNode11.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode11.FileType = "*";
            treeExNode11.FinderType = EventClasses.FinderPadType.None;
            treeExNode11.Image_Left = null;
            treeExNode11.Image_Right = null;
            treeExNode11.Items = new EventClasses.Tupple[0];
            treeExNode11.Key = "";
            treeExNode12.Enabled = true;
            treeExNode12.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode12.FileType = "*";
            treeExNode12.FinderType = EventClasses.FinderPadType.None;
            treeExNode12.Image_Left = null;
            treeExNode12.Image_Right = null;
            treeExNode12.Items = new EventClasses.Tupple[0];
            treeExNode12.Key = "costcode";
            treeExNode12.Nodes = new Library.TreeExNode[0];
            treeExNode12.NodeType = InputPrompt.EntryType.DropDown;
            treeExNode12.SourceFields = null;
            treeExNode12.SourceFilter = null;
            treeExNode12.SourceTable = null;
            treeExNode12.Text = "<select>";
            treeExNode11.Nodes = new Library.TreeExNode[] {
        treeExNode12};
            treeExNode11.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode11.SourceFields = null;
            treeExNode11.SourceFilter = null;
            treeExNode11.SourceTable = null;
            treeExNode11.Text = "Cost Code";
            treeExNode2.Nodes = new Library.TreeExNode[] {
        treeExNode3,
        treeExNode5,
        treeExNode7,
        treeExNode9,
        treeExNode11};
            treeExNode2.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode2.SourceFields = null;
            treeExNode2.SourceFilter = null;
            treeExNode2.SourceTable = null;
            treeExNode2.Text = "General Instructions";
            treeExNode13.Enabled = true;
            treeExNode13.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode13.FileType = "*";
            treeExNode13.FinderType = EventClasses.FinderPadType.None;
            treeExNode13.Image_Left = null;
            treeExNode13.Image_Right = null;
            treeExNode13.Items = new EventClasses.Tupple[0];
            treeExNode13.Key = "";
            treeExNode14.Enabled = true;
            treeExNode14.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode14.FileType = "*";
            treeExNode14.FinderType = EventClasses.FinderPadType.None;
            treeExNode14.Image_Left = null;
            treeExNode14.Image_Right = null;
            treeExNode14.Items = new EventClasses.Tupple[0];
            treeExNode14.Key = "";
            treeExNode15.Enabled = true;
            treeExNode15.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode15.FileType = "*";
            treeExNode15.FinderType = EventClasses.FinderPadType.None;
            treeExNode15.Image_Left = null;
            treeExNode15.Image_Right = null;
            treeExNode15.Items = new EventClasses.Tupple[0];
            treeExNode15.Key = "coverdate";
            treeExNode15.Nodes = new Library.TreeExNode[0];
            treeExNode15.NodeType = InputPrompt.EntryType.Date;
            treeExNode15.SourceFields = null;
            treeExNode15.SourceFilter = null;
            treeExNode15.SourceTable = null;
            treeExNode15.Text = "";
            treeExNode14.Nodes = new Library.TreeExNode[] {
        treeExNode15};
            treeExNode14.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode14.SourceFields = null;
            treeExNode14.SourceFilter = null;
            treeExNode14.SourceTable = null;
            treeExNode14.Text = "Dated";
            treeExNode16.Enabled = true;
            treeExNode16.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode16.FileType = "*";
            treeExNode16.FinderType = EventClasses.FinderPadType.None;
            treeExNode16.Image_Left = null;
            treeExNode16.Image_Right = null;
            treeExNode16.Items = new EventClasses.Tupple[0];
            treeExNode16.Key = "";
            treeExNode17.Enabled = true;
            treeExNode17.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode17.FileType = "*";
            treeExNode17.FinderType = EventClasses.FinderPadType.None;
            treeExNode17.Image_Left = null;
            treeExNode17.Image_Right = null;
            treeExNode17.Items = new EventClasses.Tupple[0];
            treeExNode17.Key = "films";
            treeExNode17.Nodes = new Library.TreeExNode[0];
            treeExNode17.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode17.SourceFields = null;
            treeExNode17.SourceFilter = null;
            treeExNode17.SourceTable = null;
            treeExNode17.Text = "Films";
            treeExNode18.Enabled = true;
            treeExNode18.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode18.FileType = "*";
            treeExNode18.FinderType = EventClasses.FinderPadType.None;
            treeExNode18.Image_Left = null;
            treeExNode18.Image_Right = null;
            treeExNode18.Items = new EventClasses.Tupple[0];
            treeExNode18.Key = "proofs";
            treeExNode18.Nodes = new Library.TreeExNode[0];
            treeExNode18.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode18.SourceFields = null;
            treeExNode18.SourceFilter = null;
            treeExNode18.SourceTable = null;
            treeExNode18.Text = "Proofs";
            treeExNode19.Enabled = true;
            treeExNode19.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode19.FileType = "*";
            treeExNode19.FinderType = EventClasses.FinderPadType.None;
            treeExNode19.Image_Left = null;
            treeExNode19.Image_Right = null;
            treeExNode19.Items = new EventClasses.Tupple[0];
            treeExNode19.Key = "bromide";
            treeExNode19.Nodes = new Library.TreeExNode[0];
            treeExNode19.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode19.SourceFields = null;
            treeExNode19.SourceFilter = null;
            treeExNode19.SourceTable = null;
            treeExNode19.Text = "Bromide";
            treeExNode20.Enabled = true;
            treeExNode20.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode20.FileType = "*";
            treeExNode20.FinderType = EventClasses.FinderPadType.None;
            treeExNode20.Image_Left = null;
            treeExNode20.Image_Right = null;
            treeExNode20.Items = new EventClasses.Tupple[0];
            treeExNode20.Key = "pdf";
            treeExNode20.Nodes = new Library.TreeExNode[0];
            treeExNode20.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode20.SourceFields = null;
            treeExNode20.SourceFilter = null;
            treeExNode20.SourceTable = null;
            treeExNode20.Text = "PDF";
            treeExNode16.Nodes = new Library.TreeExNode[] {
        treeExNode17,
        treeExNode18,
        treeExNode19,
        treeExNode20};
            treeExNode16.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode16.SourceFields = null;
            treeExNode16.SourceFilter = null;
            treeExNode16.SourceTable = null;
            treeExNode16.Text = "Enclosed";
            treeExNode21.Enabled = true;
            treeExNode21.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode21.FileType = "*";
            treeExNode21.FinderType = EventClasses.FinderPadType.None;
            treeExNode21.Image_Left = null;
            treeExNode21.Image_Right = null;
            treeExNode21.Items = new EventClasses.Tupple[0];
            treeExNode21.Key = "";
            treeExNode22.Enabled = true;
            treeExNode22.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode22.FileType = "*";
            treeExNode22.FinderType = EventClasses.FinderPadType.None;
            treeExNode22.Image_Left = null;
            treeExNode22.Image_Right = null;
            treeExNode22.Items = new EventClasses.Tupple[0];
            treeExNode22.Key = "endpaper";
            treeExNode22.Nodes = new Library.TreeExNode[0];
            treeExNode22.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode22.SourceFields = null;
            treeExNode22.SourceFilter = null;
            treeExNode22.SourceTable = null;
            treeExNode22.Text = "End Papers";
            treeExNode23.Enabled = true;
            treeExNode23.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode23.FileType = "*";
            treeExNode23.FinderType = EventClasses.FinderPadType.None;
            treeExNode23.Image_Left = null;
            treeExNode23.Image_Right = null;
            treeExNode23.Items = new EventClasses.Tupple[0];
            treeExNode23.Key = "headtailband";
            treeExNode23.Nodes = new Library.TreeExNode[0];
            treeExNode23.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode23.SourceFields = null;
            treeExNode23.SourceFilter = null;
            treeExNode23.SourceTable = null;
            treeExNode23.Text = "Head & Tail Band";
            treeExNode24.Enabled = true;
            treeExNode24.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode24.FileType = "*";
            treeExNode24.FinderType = EventClasses.FinderPadType.None;
            treeExNode24.Image_Left = null;
            treeExNode24.Image_Right = null;
            treeExNode24.Items = new EventClasses.Tupple[0];
            treeExNode24.Key = "ribbon";
            treeExNode24.Nodes = new Library.TreeExNode[0];
            treeExNode24.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode24.SourceFields = null;
            treeExNode24.SourceFilter = null;
            treeExNode24.SourceTable = null;
            treeExNode24.Text = "Ribbon";
            treeExNode21.Nodes = new Library.TreeExNode[] {
        treeExNode22,
        treeExNode23,
        treeExNode24};
            treeExNode21.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode21.SourceFields = null;
            treeExNode21.SourceFilter = null;
            treeExNode21.SourceTable = null;
            treeExNode21.Text = "Extras";
            treeExNode25.Enabled = true;
            treeExNode25.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode25.FileType = "*";
            treeExNode25.FinderType = EventClasses.FinderPadType.None;
            treeExNode25.Image_Left = null;
            treeExNode25.Image_Right = null;
            treeExNode25.Items = new EventClasses.Tupple[0];
            treeExNode25.Key = "";
            treeExNode26.Enabled = true;
            treeExNode26.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode26.FileType = "*";
            treeExNode26.FinderType = EventClasses.FinderPadType.None;
            treeExNode26.Image_Left = null;
            treeExNode26.Image_Right = null;
            tupple6.Image = null;
            tupple6.Key = "Approx.";
            tupple6.Tag = null;
            tupple6.Text = "Approx.";
            tupple7.Image = null;
            tupple7.Key = "Exactly";
            tupple7.Tag = null;
            tupple7.Text = "Exactly";
            treeExNode26.Items = new EventClasses.Tupple[] {
        tupple6,
        tupple7};
            treeExNode26.Key = "approx";
            treeExNode26.Nodes = new Library.TreeExNode[0];
            treeExNode26.NodeType = InputPrompt.EntryType.DropDown;
            treeExNode26.SourceFields = null;
            treeExNode26.SourceFilter = null;
            treeExNode26.SourceTable = null;
            treeExNode26.Text = "Approx.";
            treeExNode27.Enabled = true;
            treeExNode27.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode27.FileType = "*";
            treeExNode27.FinderType = EventClasses.FinderPadType.None;
            treeExNode27.Image_Left = null;
            treeExNode27.Image_Right = null;
            treeExNode27.Items = new EventClasses.Tupple[0];
            treeExNode27.Key = "coverpages";
            treeExNode27.Nodes = new Library.TreeExNode[0];
            treeExNode27.NodeType = InputPrompt.EntryType.Integer;
            treeExNode27.SourceFields = null;
            treeExNode27.SourceFilter = null;
            treeExNode27.SourceTable = null;
            treeExNode27.Text = "0";
            treeExNode25.Nodes = new Library.TreeExNode[] {
        treeExNode26,
        treeExNode27};
            treeExNode25.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode25.SourceFields = null;
            treeExNode25.SourceFilter = null;
            treeExNode25.SourceTable = null;
            treeExNode25.Text = "Total pages covered by the spine width is:";
            treeExNode28.Enabled = true;
            treeExNode28.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode28.FileType = "*";
            treeExNode28.FinderType = EventClasses.FinderPadType.None;
            treeExNode28.Image_Left = null;
            treeExNode28.Image_Right = null;
            treeExNode28.Items = new EventClasses.Tupple[0];
            treeExNode28.Key = "";
            treeExNode29.Enabled = true;
            treeExNode29.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode29.FileType = "*";
            treeExNode29.FinderType = EventClasses.FinderPadType.None;
            treeExNode29.Image_Left = null;
            treeExNode29.Image_Right = null;
            treeExNode29.Items = new EventClasses.Tupple[0];
            treeExNode29.Key = "covercomment";
            treeExNode29.Nodes = new Library.TreeExNode[0];
            treeExNode29.NodeType = InputPrompt.EntryType.Text;
            treeExNode29.SourceFields = null;
            treeExNode29.SourceFilter = null;
            treeExNode29.SourceTable = null;
            treeExNode29.Text = "";
            treeExNode30.Enabled = true;
            treeExNode30.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode30.FileType = "*";
            treeExNode30.FinderType = EventClasses.FinderPadType.None;
            treeExNode30.Image_Left = null;
            treeExNode30.Image_Right = null;
            treeExNode30.Items = new EventClasses.Tupple[0];
            treeExNode30.Key = "usecovercomment";
            treeExNode30.Nodes = new Library.TreeExNode[0];
            treeExNode30.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode30.SourceFields = null;
            treeExNode30.SourceFilter = null;
            treeExNode30.SourceTable = null;
            treeExNode30.Text = "Use as default cover comment.";
            treeExNode28.Nodes = new Library.TreeExNode[] {
        treeExNode29,
        treeExNode30};
            treeExNode28.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode28.SourceFields = null;
            treeExNode28.SourceFilter = null;
            treeExNode28.SourceTable = null;
            treeExNode28.Text = "Comments";
            treeExNode13.Nodes = new Library.TreeExNode[] {
        treeExNode14,
        treeExNode16,
        treeExNode21,
        treeExNode25,
        treeExNode28};
            treeExNode13.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode13.SourceFields = null;
            treeExNode13.SourceFilter = null;
            treeExNode13.SourceTable = null;
            treeExNode13.Text = "Cover Instructions";
            treeExNode31.Enabled = true;
            treeExNode31.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode31.FileType = "*";
            treeExNode31.FinderType = EventClasses.FinderPadType.None;
            treeExNode31.Image_Left = null;
            treeExNode31.Image_Right = null;
            treeExNode31.Items = new EventClasses.Tupple[0];
            treeExNode31.Key = "";
            treeExNode32.Enabled = true;
            treeExNode32.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode32.FileType = "*";
            treeExNode32.FinderType = EventClasses.FinderPadType.None;
            treeExNode32.Image_Left = null;
            treeExNode32.Image_Right = null;
            treeExNode32.Items = new EventClasses.Tupple[0];
            treeExNode32.Key = "";
            treeExNode33.Enabled = true;
            treeExNode33.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode33.FileType = "*";
            treeExNode33.FinderType = EventClasses.FinderPadType.None;
            treeExNode33.Image_Left = null;
            treeExNode33.Image_Right = null;
            treeExNode33.Items = new EventClasses.Tupple[0];
            treeExNode33.Key = "txdate";
            treeExNode33.Nodes = new Library.TreeExNode[0];
            treeExNode33.NodeType = InputPrompt.EntryType.Date;
            treeExNode33.SourceFields = null;
            treeExNode33.SourceFilter = null;
            treeExNode33.SourceTable = null;
            treeExNode33.Text = "";
            treeExNode32.Nodes = new Library.TreeExNode[] {
        treeExNode33};
            treeExNode32.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode32.SourceFields = null;
            treeExNode32.SourceFilter = null;
            treeExNode32.SourceTable = null;
            treeExNode32.Text = "Dated:";
            treeExNode34.Enabled = true;
            treeExNode34.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode34.FileType = "*";
            treeExNode34.FinderType = EventClasses.FinderPadType.None;
            treeExNode34.Image_Left = null;
            treeExNode34.Image_Right = null;
            treeExNode34.Items = new EventClasses.Tupple[0];
            treeExNode34.Key = "";
            treeExNode35.Enabled = true;
            treeExNode35.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode35.FileType = "*";
            treeExNode35.FinderType = EventClasses.FinderPadType.None;
            treeExNode35.Image_Left = null;
            treeExNode35.Image_Right = null;
            treeExNode35.Items = new EventClasses.Tupple[0];
            treeExNode35.Key = "txproofs";
            treeExNode35.Nodes = new Library.TreeExNode[0];
            treeExNode35.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode35.SourceFields = null;
            treeExNode35.SourceFilter = null;
            treeExNode35.SourceTable = null;
            treeExNode35.Text = "Proofs";
            treeExNode36.Enabled = true;
            treeExNode36.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode36.FileType = "*";
            treeExNode36.FinderType = EventClasses.FinderPadType.None;
            treeExNode36.Image_Left = null;
            treeExNode36.Image_Right = null;
            treeExNode36.Items = new EventClasses.Tupple[0];
            treeExNode36.Key = "txpdf";
            treeExNode36.Nodes = new Library.TreeExNode[0];
            treeExNode36.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode36.SourceFields = null;
            treeExNode36.SourceFilter = null;
            treeExNode36.SourceTable = null;
            treeExNode36.Text = "PDF ISDN'd";
            treeExNode37.Enabled = true;
            treeExNode37.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode37.FileType = "*";
            treeExNode37.FinderType = EventClasses.FinderPadType.None;
            treeExNode37.Image_Left = null;
            treeExNode37.Image_Right = null;
            treeExNode37.Items = new EventClasses.Tupple[0];
            treeExNode37.Key = "txcrc";
            treeExNode37.Nodes = new Library.TreeExNode[0];
            treeExNode37.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode37.SourceFields = null;
            treeExNode37.SourceFilter = null;
            treeExNode37.SourceTable = null;
            treeExNode37.Text = "CRC";
            treeExNode34.Nodes = new Library.TreeExNode[] {
        treeExNode35,
        treeExNode36,
        treeExNode37};
            treeExNode34.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode34.SourceFields = null;
            treeExNode34.SourceFilter = null;
            treeExNode34.SourceTable = null;
            treeExNode34.Text = "Enclosed:";
            treeExNode38.Enabled = true;
            treeExNode38.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode38.FileType = "*";
            treeExNode38.FinderType = EventClasses.FinderPadType.None;
            treeExNode38.Image_Left = null;
            treeExNode38.Image_Right = null;
            treeExNode38.Items = new EventClasses.Tupple[0];
            treeExNode38.Key = "";
            treeExNode39.Enabled = true;
            treeExNode39.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode39.FileType = "*";
            treeExNode39.FinderType = EventClasses.FinderPadType.None;
            treeExNode39.Image_Left = null;
            treeExNode39.Image_Right = null;
            treeExNode39.Items = new EventClasses.Tupple[0];
            treeExNode39.Key = "isdn";
            treeExNode39.Nodes = new Library.TreeExNode[0];
            treeExNode39.NodeType = InputPrompt.EntryType.Text;
            treeExNode39.SourceFields = null;
            treeExNode39.SourceFilter = null;
            treeExNode39.SourceTable = null;
            treeExNode39.Text = "";
            treeExNode38.Nodes = new Library.TreeExNode[] {
        treeExNode39};
            treeExNode38.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode38.SourceFields = null;
            treeExNode38.SourceFilter = null;
            treeExNode38.SourceTable = null;
            treeExNode38.Text = "ISDN Job Number";
            treeExNode40.Enabled = true;
            treeExNode40.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode40.FileType = "*";
            treeExNode40.FinderType = EventClasses.FinderPadType.None;
            treeExNode40.Image_Left = null;
            treeExNode40.Image_Right = null;
            treeExNode40.Items = new EventClasses.Tupple[0];
            treeExNode40.Key = "";
            treeExNode41.Enabled = true;
            treeExNode41.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode41.FileType = "*";
            treeExNode41.FinderType = EventClasses.FinderPadType.None;
            treeExNode41.Image_Left = null;
            treeExNode41.Image_Right = null;
            treeExNode41.Items = new EventClasses.Tupple[0];
            treeExNode41.Key = "blankpages";
            treeExNode41.Nodes = new Library.TreeExNode[0];
            treeExNode41.NodeType = InputPrompt.EntryType.Text;
            treeExNode41.SourceFields = null;
            treeExNode41.SourceFilter = null;
            treeExNode41.SourceTable = null;
            treeExNode41.Text = "";
            treeExNode40.Nodes = new Library.TreeExNode[] {
        treeExNode41};
            treeExNode40.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode40.SourceFields = null;
            treeExNode40.SourceFilter = null;
            treeExNode40.SourceTable = null;
            treeExNode40.Text = "Blank Pages:";
            treeExNode42.Enabled = true;
            treeExNode42.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode42.FileType = "*";
            treeExNode42.FinderType = EventClasses.FinderPadType.None;
            treeExNode42.Image_Left = null;
            treeExNode42.Image_Right = null;
            treeExNode42.Items = new EventClasses.Tupple[0];
            treeExNode42.Key = "";
            treeExNode43.Enabled = true;
            treeExNode43.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode43.FileType = "*";
            treeExNode43.FinderType = EventClasses.FinderPadType.None;
            treeExNode43.Image_Left = null;
            treeExNode43.Image_Right = null;
            treeExNode43.Items = new EventClasses.Tupple[0];
            treeExNode43.Key = "textcomment";
            treeExNode43.Nodes = new Library.TreeExNode[0];
            treeExNode43.NodeType = InputPrompt.EntryType.Text;
            treeExNode43.SourceFields = null;
            treeExNode43.SourceFilter = null;
            treeExNode43.SourceTable = null;
            treeExNode43.Text = "";
            treeExNode44.Enabled = true;
            treeExNode44.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode44.FileType = "*";
            treeExNode44.FinderType = EventClasses.FinderPadType.None;
            treeExNode44.Image_Left = null;
            treeExNode44.Image_Right = null;
            treeExNode44.Items = new EventClasses.Tupple[0];
            treeExNode44.Key = "usetextcomment";
            treeExNode44.Nodes = new Library.TreeExNode[0];
            treeExNode44.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode44.SourceFields = null;
            treeExNode44.SourceFilter = null;
            treeExNode44.SourceTable = null;
            treeExNode44.Text = "Use as default text comment.";
            treeExNode42.Nodes = new Library.TreeExNode[] {
        treeExNode43,
        treeExNode44};
            treeExNode42.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode42.SourceFields = null;
            treeExNode42.SourceFilter = null;
            treeExNode42.SourceTable = null;
            treeExNode42.Text = "Comments";
            treeExNode31.Nodes = new Library.TreeExNode[] {
        treeExNode32,
        treeExNode34,
        treeExNode38,
        treeExNode40,
        treeExNode42};
            treeExNode31.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode31.SourceFields = null;
            treeExNode31.SourceFilter = null;
            treeExNode31.SourceTable = null;
            treeExNode31.Text = "Text Instructions";
            treeExNode45.Enabled = true;
            treeExNode45.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode45.FileType = "*";
            treeExNode45.FinderType = EventClasses.FinderPadType.None;
            treeExNode45.Image_Left = null;
            treeExNode45.Image_Right = null;
            treeExNode45.Items = new EventClasses.Tupple[0];
            treeExNode45.Key = "";
            treeExNode46.Enabled = true;
            treeExNode46.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode46.FileType = "*";
            treeExNode46.FinderType = EventClasses.FinderPadType.None;
            treeExNode46.Image_Left = null;
            treeExNode46.Image_Right = null;
            treeExNode46.Items = new EventClasses.Tupple[0];
            treeExNode46.Key = "";
            treeExNode47.Enabled = true;
            treeExNode47.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode47.FileType = "*";
            treeExNode47.FinderType = EventClasses.FinderPadType.None;
            treeExNode47.Image_Left = null;
            treeExNode47.Image_Right = null;
            treeExNode47.Items = new EventClasses.Tupple[0];
            treeExNode47.Key = "margininstruct";
            treeExNode47.Nodes = new Library.TreeExNode[0];
            treeExNode47.NodeType = InputPrompt.EntryType.Text;
            treeExNode47.SourceFields = null;
            treeExNode47.SourceFilter = null;
            treeExNode47.SourceTable = null;
            treeExNode47.Text = "";
            treeExNode48.Enabled = true;
            treeExNode48.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode48.FileType = "*";
            treeExNode48.FinderType = EventClasses.FinderPadType.None;
            treeExNode48.Image_Left = null;
            treeExNode48.Image_Right = null;
            treeExNode48.Items = new EventClasses.Tupple[0];
            treeExNode48.Key = "usemargininstruct";
            treeExNode48.Nodes = new Library.TreeExNode[0];
            treeExNode48.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode48.SourceFields = null;
            treeExNode48.SourceFilter = null;
            treeExNode48.SourceTable = null;
            treeExNode48.Text = "Use as default margins.";
            treeExNode46.Nodes = new Library.TreeExNode[] {
        treeExNode47,
        treeExNode48};
            treeExNode46.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode46.SourceFields = null;
            treeExNode46.SourceFilter = null;
            treeExNode46.SourceTable = null;
            treeExNode46.Text = "Margins";
            treeExNode49.Enabled = true;
            treeExNode49.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode49.FileType = "*";
            treeExNode49.FinderType = EventClasses.FinderPadType.None;
            treeExNode49.Image_Left = null;
            treeExNode49.Image_Right = null;
            treeExNode49.Items = new EventClasses.Tupple[0];
            treeExNode49.Key = "";
            treeExNode50.Enabled = true;
            treeExNode50.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode50.FileType = "*";
            treeExNode50.FinderType = EventClasses.FinderPadType.None;
            treeExNode50.Image_Left = null;
            treeExNode50.Image_Right = null;
            treeExNode50.Items = new EventClasses.Tupple[0];
            treeExNode50.Key = "specialinstruct";
            treeExNode50.Nodes = new Library.TreeExNode[0];
            treeExNode50.NodeType = InputPrompt.EntryType.Text;
            treeExNode50.SourceFields = null;
            treeExNode50.SourceFilter = null;
            treeExNode50.SourceTable = null;
            treeExNode50.Text = "";
            treeExNode51.Enabled = true;
            treeExNode51.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode51.FileType = "*";
            treeExNode51.FinderType = EventClasses.FinderPadType.None;
            treeExNode51.Image_Left = null;
            treeExNode51.Image_Right = null;
            treeExNode51.Items = new EventClasses.Tupple[0];
            treeExNode51.Key = "usespecialinstruct";
            treeExNode51.Nodes = new Library.TreeExNode[0];
            treeExNode51.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode51.SourceFields = null;
            treeExNode51.SourceFilter = null;
            treeExNode51.SourceTable = null;
            treeExNode51.Text = "Use as default instruction.";
            treeExNode49.Nodes = new Library.TreeExNode[] {
        treeExNode50,
        treeExNode51};
            treeExNode49.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode49.SourceFields = null;
            treeExNode49.SourceFilter = null;
            treeExNode49.SourceTable = null;
            treeExNode49.Text = "Special Instructions";
            treeExNode45.Nodes = new Library.TreeExNode[] {
        treeExNode46,
        treeExNode49};
            treeExNode45.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode45.SourceFields = null;
            treeExNode45.SourceFilter = null;
            treeExNode45.SourceTable = null;
            treeExNode45.Text = "Final Instructions";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode2,
        treeExNode13,
        treeExNode31,
        treeExNode45};
            treeExNode1.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Instructions";
            treeExNode52.Enabled = true;
            treeExNode52.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode52.FileType = "*";
            treeExNode52.FinderType = EventClasses.FinderPadType.None;
            treeExNode52.Image_Left = null;
            treeExNode52.Image_Right = null;
            treeExNode52.Items = new EventClasses.Tupple[0];
            treeExNode52.Key = "";
            treeExNode53.Enabled = true;
            treeExNode53.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode53.FileType = "*";
            treeExNode53.FinderType = EventClasses.FinderPadType.None;
            treeExNode53.Image_Left = null;
            treeExNode53.Image_Right = null;
            treeExNode53.Items = new EventClasses.Tupple[0];
            treeExNode53.Key = "newletter";
            treeExNode53.Nodes = new Library.TreeExNode[0];
            treeExNode53.NodeType = InputPrompt.EntryType.Link;
            treeExNode53.SourceFields = null;
            treeExNode53.SourceFilter = null;
            treeExNode53.SourceTable = null;
            treeExNode53.Text = "Create New";
            treeExNode54.Enabled = true;
            treeExNode54.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode54.FileType = "*";
            treeExNode54.FinderType = EventClasses.FinderPadType.None;
            treeExNode54.Image_Left = null;
            treeExNode54.Image_Right = null;
            treeExNode54.Items = new EventClasses.Tupple[0];
            treeExNode54.Key = "customfile";
            treeExNode54.Nodes = new Library.TreeExNode[0];
            treeExNode54.NodeType = InputPrompt.EntryType.File;
            treeExNode54.SourceFields = null;
            treeExNode54.SourceFilter = null;
            treeExNode54.SourceTable = null;
            treeExNode54.Text = "";
            treeExNode55.Enabled = true;
            treeExNode55.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode55.FileType = "*";
            treeExNode55.FinderType = EventClasses.FinderPadType.None;
            treeExNode55.Image_Left = null;
            treeExNode55.Image_Right = null;
            treeExNode55.Items = new EventClasses.Tupple[0];
            treeExNode55.Key = "usecustomfile";
            treeExNode55.Nodes = new Library.TreeExNode[0];
            treeExNode55.NodeType = InputPrompt.EntryType.CheckBox;
            treeExNode55.SourceFields = null;
            treeExNode55.SourceFilter = null;
            treeExNode55.SourceTable = null;
            treeExNode55.Text = "Use as default customs file.";
            treeExNode52.Nodes = new Library.TreeExNode[] {
        treeExNode53,
        treeExNode54,
        treeExNode55};
            treeExNode52.NodeType = InputPrompt.EntryType.GroupBox;
            treeExNode52.SourceFields = null;
            treeExNode52.SourceFilter = null;
            treeExNode52.SourceTable = null;
            treeExNode52.Text = "Customs Template File";
            this.tree_View1.NodesEx = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode52};
            this.tree_View1.Size = new System.Drawing.Size(400, 466);
            this.tree_View1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.del_PrintRun);
            this.panel2.Controls.Add(this.del_Selected);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.del_Product);
            this.panel2.Controls.Add(this.del_Locations);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 253);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.del_UseAlways);
            this.panel3.Controls.Add(this.del_Deadline);
            this.panel3.Controls.Add(this.del_PrintKind);
            this.panel3.Controls.Add(this.del_Total);
            this.panel3.Controls.Add(this.del_Comments);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(307, 209);
            this.panel3.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 26);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Size = new System.Drawing.Size(307, 466);
            this.splitContainer2.SplitterDistance = 253;
            this.splitContainer2.TabIndex = 8;
            // 
            // ProductionPrintInstruction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "ProductionPrintInstruction";
            this.Size = new System.Drawing.Size(711, 524);
            this.Load += new System.EventHandler(this.ProductionPrintInstruction_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Library.TreeViewEx tree_View1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Runs timer1_Tick once shortly after construction, then stays disabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Library.PrinterBox printerBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private Library.EntryPack del_Product;
        /// <summary>
        /// Column 0 (Text) is the editable quantity and subitem 1 is the location name.
        /// SyncQuantities and ProcessInstruction both depend on this layout.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx del_Locations;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Library.EntryPack del_PrintRun;
        private Library.EntryPack del_Selected;
        private Library.EntryPack del_UseAlways;
        private Library.EntryPack del_Comments;
        private Library.EntryPack del_PrintKind;
        /// <summary>
        /// Sum of the location quantities, written by CountQuantities_Async. It is used in
        /// OkToSave, the unit cost and the order quantity.
        /// </summary>
        private Library.EntryPack del_Total;
        private Library.EntryPack del_Deadline;
        /// <summary>
        /// Destination after saving: 0 none, 1 print, 2 email. The choice is saved to user settings
        /// on every Save click.
        /// </summary>
        private Library.EntryPack cboDestin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer2;

    }
}
