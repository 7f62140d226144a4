/*
 * Provides the editing screen for one production stock record. Setting StockCode loads the
 * record's fields into the tab control through a fresh EntryProcessor and refreshes the status,
 * ISBN list, publication date and keywords. Assigning SECTION then builds, or reuses, one sub-view
 * per section, checks the user's rights and docks that view in pnlSection. Events from the
 * sub-views are either handled here or re-raised to the host through this control's own events.
 * SaveRecords writes the stock changes in a single transaction and then starts an asynchronous
 * copy to the product forms. StockCode has to be set before a section is chosen, because each view
 * takes the current code when it is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Utilities;
using Commons;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Views;
using NortaLor.Events;
using DevComponents.DotNetBar;

using System.Data.SqlClient;

namespace NortaLor
{
    public partial class ProductionStock : UserControl
    {

        /// <summary>
        /// Code of the loaded record. It changes only when StockCode is given a non-blank value,
        /// and the section views read it when they are created.
        /// </summary>
        private string stock_code;
        /// <summary>
        /// Update timestamp of the stock record, read each time a record loads.
        /// </summary>
        private string TimeUpdated = "";
        /// <summary>
        /// Loads the record into tabStock. It is replaced on every StockCode assignment, so the
        /// modified handler is attached to each new instance.
        /// </summary>
        private EntryProcessor Stocker;
        
        /// <summary>
        /// Data-access object used for every stock, project and rights query in this control.
        /// </summary>
        private Utilities.Production prod = new Utilities.Production();

        /// <summary>
        /// Section views are created on first selection and kept in these fields. Later selections
        /// reuse them until ClearSections disposes them.
        /// </summary>
        private ProductionProfile productionProfile1;
        private Stock_Blurbs stock_Blurbs1;
        private Stock_Images stock_Images1;
        private ProductionMemos productionMemos1; 
        private ProductionDocuments productionDocuments1;
        private ProductionSchedules productionSchedules1;
        private Views.Product_Forms productForms1;
        private ProductionTracker productionTracker;

        /// <summary>
        /// Set when the current EntryProcessor reports an edit. Loading a record does not set it,
        /// because Modified is reset before the handler is attached.
        /// </summary>
        private bool _modified;
        private RecordAccess _RecordAccess;
        private bool isCheckingUpdates;

        /// <summary>
        /// Designer-created controls. tabStock is the container handed to EntryProcessor when a
        /// record loads, and pnlSection hosts the current section view.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComboBoxItem comboBoxItem1;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private UltraTabPageControl ultraTabPageControl7;
        private Bar bar1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private LabelItem lblStatus;
        private LabelItem labelItem1;
        private LabelItem labelItem2;
        private System.Windows.Forms.Panel panel1;
        private UltraTabControl tabStock;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl11;
        private UltraTabPageControl ultraTabPageControl12;
        private EntryPack txtEdition;
        private EntryPack entryPack2;
        private EntryPack txtEditionNo;
        private EntryPack txtAuthors;
        private EntryPack txtOnixTitle;
        private EntryPack chkUseOnixTitle;
        private EntryPack txtBKTitle;
        private EntryPack entryPack35;
        private EntryPack txtMark;
        private EntryPack txtProj;
        private EntryPack txtProd;
        private EntryPack txtComm;
        private MiscCode_ComboBox cboSubjMain;
        private EntryPack cboGroup;
        private MiscCode_ComboBox cboSeries;
        private MiscCode_ComboBox cboImprint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private EntryPack entryPack1;
        private EntryPack lvSubjects;
        private EntryPack mskPubDate;
        private ButtonItem btnSaveAs;
        private PanelEx pnlSection;
        private ButtonItem btnSections;
        private LabelItem labelItem3;
        private PanelEx panelEx1;
        private ButtonItem btnDuplicate;
        private EntryPack chkNoContrib;
        private EntryPack cboAuthStyle;
        private EntryPack entryPack3;
        private EntryPack cboCountry;
        private EntryPack txtTown;
        private EntryPack txtISBNs;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private EntryPack lvClass1;
        private EntryPack lvClass2;
        private EntryPack txtRights;
        private EntryPack uneVolNo;
        private MiscCode_ComboBox txtVolPartTitle;
        private EntryPack uneVolPartNo;
        private MiscCode_ComboBox cboLanguageT;
        private MiscCode_ComboBox cboLanguage2;
        private MiscCode_ComboBox cboLanguage;
        private TextBoxItem lblCode;
        private UltraTabPageControl ultraTabPageControl3;
        private TreeRecorder mrKeywords;
        private System.Windows.Forms.Timer timer3;
        

        /// <summary>
        /// Menu captions in display order. An entry's position is also the integer value cast to
        /// ProductionSections, so this order must match the enum.
        /// </summary>
        private string[] _sectionNames = new string[] {"Profiles", "Blurbs", "Images", "Memos",  "Documents", "Scheduling",
                            "Product Forms", "Progress Tracking"};

        /// <summary>
        /// -1 means no section has been selected yet, and the SECTION getter returns this value
        /// until the first selection.
        /// </summary>
        private ProductionSections _selectedSection = (ProductionSections)(-1);

        public ProductionStock()
        {
            InitializeComponent();

            // The code box only displays the current record's code. It changes only through the
            // StockCode setter.
            lblCode.TextBox.ReadOnly = true;

            
            // Lookup lists are filled once here, before any record loads, so LoadRecord can later
            // select values that already exist in them.
            SharedDialogs.PopulateCombo(prod.STOCK.getStockGroups(), cboGroup);

            // Populate the subject categories first.
            SharedDialogs.PopulateSubjects(lvSubjects);

            SharedDialogs.PopulateOnixCountries(cboCountry);

            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.MKStockClass), lvClass1);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.SetStockClass), lvClass2);

            // Builds the section drop-down so SECTION can be chosen before any view exists.
            FillButtonSections();


            txtISBNs.RecordClicked += new EventHandler<EventClasses.Tupple>(TxtISBNs_RecordClicked);

            // All four finder fields share one handler, which runs whatever query the field
            // supplies.
            txtComm.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Prod_DoFinderQuery);
            txtMark.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Prod_DoFinderQuery);
            txtProd.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Prod_DoFinderQuery);
            txtProj.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(Prod_DoFinderQuery);

            chkUseOnixTitle.ValueChanged += new EventHandler(chkUseOnixTitle_ValueChanged);
            txtEditionNo.ValueChanged += new EventHandler(txtEditionNo_ValueChanged);

            // When the no-contributor box is ticked, the author entry and the author style are
            // disabled. Unticking re-enables both but leaves their values unchanged.
            chkNoContrib.ValueChanged += (s, e) =>
                {
                    txtAuthors.Enabled = !chkNoContrib.BooleanValue;
                    cboAuthStyle.Enabled = !chkNoContrib.BooleanValue;
                };
        }


        public event EventHandler<Profile_CancelEvent> StockCodeChanging;

        internal event EventHandler StockCodeChanged;

        /// <summary>
        /// Re-raised from the profile view with this control as the sender.
        /// </summary>
        internal event EventHandler<EventClasses.Tupple> CustomsLetterMerge;

        /// <summary>
        /// Re-raised from the profile view with this control as the sender.
        /// </summary>
        internal event EventHandler<EventClasses.Tupple> OrderRequested;

        internal event EventHandler<EventClasses.Tupple> TemplateCreated;

        /// <summary>
        /// Raised through RaiseRecordCreated when the product forms view reports a new form, or
        /// when its parent form is clicked.
        /// </summary>
        internal event EventHandler<EventClasses.Tupple> RecordCreated;

        /// <summary>
        /// Raised when an entry in the ISBN list is clicked, so the host can open that record.
        /// </summary>
        internal event EventHandler<EventClasses.Tupple> StockDisplayRequested;

        /// <summary>
        /// Adds one menu item per section name and stores its position in Tag. Clicking an item
        /// casts the Tag back to ProductionSections and assigns SECTION, which runs the rights
        /// check and shows the view. For example, "Product Forms" is at position 6, so it selects
        /// section value 6.
        /// </summary>
        private void FillButtonSections()
        {
            for (int i = 0; i < _sectionNames.Length; i++)
            {
                ButtonItem childIt = new ButtonItem();
                childIt.Text = _sectionNames[i];
                childIt.Tag = i;

                childIt.Click += (s, e) =>
                {
                    SECTION = (ProductionSections)(s as ButtonItem).Tag.ToInteger();
                };

                int t = btnSections.SubItems.Add(childIt);
            }
        }

        /// <summary>
        /// Empties the section menu and disposes every cached view, so the next selection builds
        /// fresh views bound to the current stock_code. setSelectedSection refills the menu when it
        /// finds it empty.
        /// </summary>
        public void ClearSections()
        {
            btnSections.SubItems.Clear();


            if (productionProfile1 != null)
            {
                productionProfile1.Dispose();
                productionProfile1 = null;
            }

            if (productionMemos1 != null)
            {
                productionMemos1.Dispose();
                productionMemos1 = null;
            }

            if (stock_Blurbs1 != null)
            {
                stock_Blurbs1.Dispose();
                stock_Blurbs1 = null;
            }

            if (stock_Images1 != null)
            {
                stock_Images1.Dispose();
                stock_Images1 = null;
            }

            if (productionDocuments1 != null)
            {
                productionDocuments1.Dispose();
                productionDocuments1 = null;
            }

            if (productionSchedules1 != null)
            {
                productionSchedules1.Dispose();
                productionSchedules1 = null;
            }

            if (productForms1 != null)
            {
                productForms1.Dispose();
                productForms1 = null;
            }

            if (productionTracker != null)
            {
                productionTracker.Dispose();
                productionTracker = null;
            }
        }

        /// <summary>
        /// Shows a wait cursor while subscribers open the clicked record. The finally block
        /// restores the cursor even if a handler throws.
        /// </summary>
        private void TxtISBNs_RecordClicked(object sender, EventClasses.Tupple e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (StockDisplayRequested != null)
                {
                    StockDisplayRequested(this, e);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>A product form made from this project is a new record: it is announced like one.</summary>
        private void productForms1_ProductFormCreated(object sender, EventClasses.Tupple e)
        {
            RaiseRecordCreated(e.Key);
        }

        /// <summary>
        /// Clicking the parent form goes through the same RecordCreated path as a newly created
        /// form and passes the form's key.
        /// </summary>
        private void product_Forms1_ParentFormClicked(object sender, EventClasses.Tupple e)
        {
            RaiseRecordCreated(e.Key);
        }


        /// <summary>
        /// When a stock code is entered in column 0, the row is completed from the database: column
        /// 1 gets the cover type and column 2 gets the title. A code with no title puts "Invalid
        /// Stock Code." in column 2. For example, editing row 3, column 0 fills row 3, columns 1
        /// and 2.
        /// </summary>
        private void mrForms_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            string title;
            if (e.ColumnIndex == 0)
            {
                title = prod.STOCK.getStockTitle(e.ColumnValue.ToString());
                if (title.Trim() == "")
                {
                    title = "Invalid Stock Code.";
                }

                ((EventClasses.MultipleRecorder)sender).setRowValue(e.RowIndex, e.ColumnIndex + 1,
                    prod.STOCK.getCoverType(e.ColumnValue.ToString()));

                ((EventClasses.MultipleRecorder)sender).setRowValue(e.RowIndex, e.ColumnIndex + 2, title);
            }

        }

        private void txtEditionNo_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs only after the user confirms. The allocated code goes back to the caller through
        /// e.ISBN_Value, and if the user declines, that value is left untouched.
        /// </summary>
        private void txtISBN_AllocateISBN(object sender, Library.ISBN_Event e)
        {
            try
            {
                if (ErrorLogger.ConfirmTrue("About to allocate isbn-13 code (if available) to this stock." +
                    "<br/>Proceed?"))
                {
                    e.ISBN_Value = prod.STOCK.AutoAllocateISBN(StockCode);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The ONIX title is editable only while the box is ticked. Ticking it seeds a blank ONIX
        /// title from the book title, and unticking it keeps whatever text is there.
        /// </summary>
        private void chkUseOnixTitle_ValueChanged(object sender, EventArgs e)
        {
            txtOnixTitle.Enabled = chkUseOnixTitle.BooleanValue;

            if (chkUseOnixTitle.BooleanValue == true)
            {
                if (txtOnixTitle.Text.Trim() == "")
                {
                    txtOnixTitle.Value = txtBKTitle.Value;
                }
            }
        }


        /// <summary>
        /// Executes the finder's own query string and hands the rows back through e.Records.
        /// </summary>
        private void Prod_DoFinderQuery(object sender, EventClasses.Finder_Event e)
        {
            e.Records = prod.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Returns false only when the user lacks the right to the section. In that case a message
        /// is shown and the current view stays. Errors raised while building or showing a view are
        /// reported and still return true. _selectedSection is updated before the view is built, so
        /// SECTION reports the new value even if building fails.
        /// </summary>
        private bool setSelectedSection(ProductionSections value)
        {
            try
            {
                ProductionSections tmpSection = value;

                if (!prod.HasProductionRight(tmpSection))
                {
                    ErrorLogger.Prompt(
                        string.Format("Sorry, your right to use the '{0}' section has been disabled.",
                            tmpSection.ToString()));

                    return false;
                }



                Control userControlToShow = null;

                _selectedSection = value;
                this.Cursor = Cursors.WaitCursor;
                switch (tmpSection)
                {
                    case ProductionSections.Profiles:
                        // The profile view is wired to this control's handlers only once, when it
                        // is created.
                        if (productionProfile1 == null)
                        {
                            try
                            {
                                productionProfile1 = new ProductionProfile();
                                productionProfile1.Dock = DockStyle.Fill;

                                productionProfile1.CustomsLetterMerge += new EventHandler<EventClasses.Tupple>(productionProfile1_CustomsLetterMerge);

                                productionProfile1.OrderRequested += new EventHandler<EventClasses.Tupple>(productionProfile1_OrderRequested);

                                productionProfile1.BiblioCompleted += new EventHandler<Events.ProdTaskEvent>(productionProfile1_BiblioCompleted);

                                productionProfile1.PublicationDateChanged += new EventHandler(productionProfile1_PublicationDateChanged);

                                productionProfile1.ScheduledTasksChanged += new EventHandler(productionProfile1_ScheduledTasksChanged);

                                productionProfile1.SaveRequested += new EventHandler(productionProfile1_SaveRequested);

                                productionProfile1.ReloadRequested += new EventHandler(productionProfile1_ReloadRequested);
                            }
                            catch (Exception ex)
                            {
                                CommonRoutines.HandleError(ex, false);
                            }
                        }

                        // Only the profile view is given the current code on every selection. The
                        // other views keep the code they received when they were created.
                        productionProfile1.StockCode = stock_code;
                        userControlToShow = productionProfile1;
                        break;

                    case ProductionSections.Memos:
                        if (productionMemos1 == null)
                        {
                            try
                            {
                                productionMemos1 = new ProductionMemos();
                                productionMemos1.Dock = DockStyle.Fill;
                                productionMemos1.StockCode = stock_code;
                            }
                            catch
                            {
                            }
                        }

                        userControlToShow = productionMemos1;
                        break;


                    case ProductionSections.Blurbs:
                        if (stock_Blurbs1 == null)
                        {
                            try
                            {
                                stock_Blurbs1 = new Stock_Blurbs("Project_Rec");
                                stock_Blurbs1.Dock = DockStyle.Fill;
                                stock_Blurbs1.StockCode = stock_code;
                            }
                            catch
                            {
                            }
                        }

                        userControlToShow = stock_Blurbs1;
                        break;

                    case ProductionSections.Images:
                        if (stock_Images1 == null)
                        {
                            try
                            {
                                stock_Images1 = new Stock_Images();
                                stock_Images1.Dock = DockStyle.Fill;
                                stock_Images1.RecordCode = stock_code;
                            }
                            catch
                            {
                            }
                        }

                        userControlToShow = stock_Images1;
                        break;

                    case ProductionSections.Documents:
                        if (productionDocuments1 == null)
                        {
                            try
                            {
                                productionDocuments1 = new ProductionDocuments();
                                productionDocuments1.Dock = DockStyle.Fill;
                                productionDocuments1.StockCode = stock_code;
                            }
                            catch
                            {
                            }
                        }

                        userControlToShow = productionDocuments1;
                        break;


                    case ProductionSections.Progress_Tracking:
                        if (productionTracker == null)
                        {
                            try
                            {
                                productionTracker = new ProductionTracker();
                                productionTracker.Dock = DockStyle.Fill;
                                productionTracker.StockCode = stock_code;

                                productionTracker.WorkStartDatesRevised += new EventHandler<Events.WorkStartEvent>(ProductionTracker_WorkStartDatesRevised);

                                productionTracker.MileStoneChanged += new EventHandler(productionProfile1_MileStoneChanged);

                                // The status label is refreshed from the tracker when the tracker
                                // is created, and again on each milestone change.
                                ProductionStatus = productionTracker.ProductionStatus;
                            }
                            catch
                            {
                            }
                        }

                        userControlToShow = productionTracker;
                        break;


                    // Scheduling opens a separate dialog rather than a docked view.
                    // userControlToShow stays null, so the panel below ends up empty.
                    case ProductionSections.Scheduling:
                        SharedDialogs.DisplayProductionSchedule(stock_code, "", prod.GetStarterFormCode(stock_code));
                        break;

                    case ProductionSections.Product_Forms:
                        if (productForms1 == null)
                        {
                            productForms1 = new NortaLor.Views.Product_Forms();
                            productForms1.IsHorizontal = false;
                            productForms1.Dock = DockStyle.Fill;
                            productForms1.ParentStockCode = stock_code;

                            productForms1.ParentFormClicked += new EventHandler<EventClasses.Tupple>(product_Forms1_ParentFormClicked);

                            productForms1.ProductFormCreated += new EventHandler<EventClasses.Tupple>(productForms1_ProductFormCreated);
                        }

                        userControlToShow = productForms1;
                        break;
                }

                // The menu may have been emptied by ClearSections. It must be refilled before the
                // caption lookup below indexes into it.
                if (btnSections.SubItems.Count == 0)
                {
                    FillButtonSections();
                }

                // Clearing the panel only detaches the previous view. The view is still held in
                // its field and is reused on the next selection.
                pnlSection.Controls.Clear();
                if (userControlToShow != null)
                {
                    // A user with access but without full control still sees the view, but
                    // disabled.
                    userControlToShow.Enabled = prod.HasFullControlRight(tmpSection);
                    pnlSection.Controls.Add(userControlToShow);
                }

                // The enum value is used as the menu position. This works because
                // FillButtonSections stores each item's position as its Tag, and the click handler
                // casts that Tag back to the enum.
                int index = (int)_selectedSection;
                btnSections.Text = ((ButtonItem)btnSections.SubItems[index]).Text;

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                Commons.CommonRoutines.HandleError(ex, false);

                this.Cursor = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// Date revisions from the tracker reach the profile view only if it has already been
        /// created. Otherwise they are dropped.
        /// </summary>
        private void ProductionTracker_WorkStartDatesRevised(object sender, WorkStartEvent e)
        {
            if (productionProfile1 != null)
            {
                productionProfile1.ReviseWorkStartDates(e.DateBasis, e.LeadDate);
            }
        }

        /// <summary>
        /// Assigning the same code again re-reads the whole record, including status, ISBNs,
        /// publication date and keywords, before the profile itself is reloaded.
        /// </summary>
        private void productionProfile1_ReloadRequested(object sender, EventArgs e)
        {
            StockCode = stock_code;
            ReLoadProfile();
        }

        private void productionProfile1_SaveRequested(object sender, EventArgs e)
        {
            bool ok = SaveRecords();
        }

        private void productionProfile1_ScheduledTasksChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-reads the publication date from the stock record so the displayed date follows the
        /// profile's change. If a schedules view exists, its project end is moved to that date and
        /// tasks beyond the target are highlighted.
        /// </summary>
        private void productionProfile1_PublicationDateChanged(object sender, EventArgs e)
        {
            DateTime pubDate = prod.STOCK.getStockPubDate(stock_code);
            mskPubDate.Value = pubDate.ToString();

            if(productionSchedules1 != null)
            {
                productionSchedules1.SetProjectEnd(pubDate);
                productionSchedules1.ShowTasksExceedingTarget();
            }

        }

        private void productionProfile1_MileStoneChanged(object sender, EventArgs e)
        {
            ProductionStatus = productionTracker.ProductionStatus;
        }

        /// <summary>
        /// The status is stored only as the label's text, so reading it returns whatever was last
        /// displayed.
        /// </summary>
        internal string ProductionStatus
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value; }
        }

        /// <summary>
        /// The blurbs view and the tip are updated only if the database update reports success.
        /// </summary>
        private void productionProfile1_BiblioCompleted(object sender, Events.ProdTaskEvent e)
        {
            if (prod.UpdateBiblioCompleted(stock_code, e.Executed))
            {
                if (stock_Blurbs1 != null)
                {
                    stock_Blurbs1.Completed = e.Executed;
                }

                ErrorLogger.ShowTip("The 'Bibliography Completed' flag of the stock record was updated.", this.bar1);
            }
        }


        /// <summary>
        /// Returns 0 while the profile view has not been created.
        /// </summary>
        internal int SelectedProfileID
        {
            get
            {
                if (productionProfile1 != null)
                {
                    return productionProfile1.SelectedProfileID;
                }

                return 0;
            }
        }

        /// <summary>
        /// Blank or whitespace-only codes are ignored and leave the current record loaded. Any
        /// other value reloads everything, including a code equal to the current one.
        /// </summary>
        internal string StockCode
        {
            get { return stock_code; }
            set
            {
                if (value.Trim() != "")
                {
                    stock_code = value;
                    lblCode.Text = stock_code;
                    
                    ProductionStatus = prod.getProductionStatus(stock_code);
                    TimeUpdated = prod.STOCK.getTimeUpdated(stock_code);
                    // A new EntryProcessor is created for each load, so edit tracking starts fresh
                    // for every record.
                    this.Stocker = new EntryProcessor(this.tabStock);
                    bool ok = Stocker.LoadRecord("Code", stock_code, null);

                    SharedDialogs.PopulateCombo(prod.getProjectISBNs(stock_code), txtISBNs);

                    DateTime pubDate = prod.getProjectPubDate(stock_code);
                    mskPubDate.Value = pubDate.ToString();

                    // Load keywords
                    mrKeywords.DataSource = prod.STOCK.getKeywords(stock_code);

                    // Reset after all loading steps and before the handler is attached, so filling
                    // the fields is not counted as a user edit.
                    Stocker.Modified = false;

                    Stocker.EntryModified += new EventHandler(Profiler_EntryModified);
                }
            }
        }

        private void Profiler_EntryModified(object sender, EventArgs e)
        {
            _modified = true;
        }

        /// <summary>
        /// Assigning this runs setSelectedSection, and its true/false result is discarded. The
        /// getter returns the last value that passed the rights check.
        /// </summary>
        internal ProductionSections SECTION
        {
            get { return _selectedSection; }
            set
            {
                setSelectedSection(value);
            }
        }

        private void productionProfile1_OrderRequested(object sender, EventClasses.Tupple e)
        {
            if (OrderRequested != null)
            {
                OrderRequested(this, e);
            }
        }

        private void productionProfile1_CustomsLetterMerge(object sender, EventClasses.Tupple e)
        {
            if (CustomsLetterMerge != null)
            {
                CustomsLetterMerge(this, e);
            }
        }

        /// <summary>
        /// Changing the stock code is cancelled when the current changes fail to save.
        /// </summary>
        private void productionProfile1_StockCodeChanging(object sender, Profile_CancelEvent e)
        {
            e.Cancel = !SaveRecords();
        }

        /// <summary>
        /// Collects the stock update statements and runs them in one transaction. On success,
        /// access is logged as saved and the product forms are refreshed from this stock
        /// asynchronously, with each resulting form code synchronised to ONIX. Returns true only
        /// when the transaction succeeds. Exceptions are reported and give false.
        /// </summary>
        private bool SaveRecords()
        {
            try
            {
                List<Database.QueryHandler> handlers = new List<Database.QueryHandler>();
                FillStockUpdateHandlers(handlers);
                Database.DatabaseHandlers dh = new Database.DatabaseHandlers();

                if (dh.ExecuteTransaction(handlers))
                {
                    LogAccessAsSaved();

                    // The copy runs in the background, so true is returned without waiting for it
                    // or for the ONIX callbacks.
                    prod.CopyToProductForms_Async(
                        new string[] { stock_code },
                        (formCode) =>
                        {
                            ONIX2_1 o = new ONIX2_1();
                            o.Synchronize_to_ONIX(formCode);
                        });

                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                CommonRoutines.HandleError(ex, false);
            }

            return false;
        }


        /// <summary>
        /// Lets a caller add this record's stock updates to its own transaction. If a schedules
        /// view exists, its tasks are saved immediately instead of being queued in qhs.
        /// </summary>
        internal void FillUpdateHandlers(List<Database.QueryHandler> qhs)
        {
            if (productionSchedules1 != null)
            {
                productionSchedules1.SaveTasks();
            }

            FillStockUpdateHandlers(qhs);
        }
    }
}
