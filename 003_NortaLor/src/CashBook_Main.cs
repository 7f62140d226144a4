/*
 * Shows the cash-book banks in a docked list beside a tab control and opens each bank, payment or
 * transfer screen in its own keyed tab, so activating the same item again reselects its existing
 * tab instead of adding another. The constructor wires the handlers and loads the banks. Tabs are
 * created only through AddToTabSheet, which puts the hosted control first in the page's Controls.
 * The RecordBrowser members rely on that: they cast Controls[0] of the selected tab, forward save,
 * reload and data-list exports to it, and fall back to the bank list when the tab has no data
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Library;


namespace NortaLor
{
    internal sealed partial class CashBook_Main : UserControl, RecordBrowser
    {
        /// <summary>
        /// Supplies the bank rows for LoadBanks, both at construction and on every ReLoadRecord.
        /// </summary>
        private Utilities.NominalLedger nlLedger = new Utilities.NominalLedger();

        internal CashBook_Main()
        {
            // Must run before the event wiring below, because tabSheet, closeButton1 and lvBanks
            // are only created inside InitializeComponent.
            InitializeComponent();
            
            this.tabSheet.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabSheet_SelectedTabChanged);
            this.closeButton1.Click += new EventHandler(closeButton1_Click);
            lvBanks.ItemActivate += new EventHandler(lvBanks_ItemActivate);
            LoadBanks();
        }

        public event EventHandler<EventClasses.Tupple> AccountAccessed;

        private void LoadBanks()
        {
            try
            {
                // Fills lvBanks from the ledger's cash-book bank query. Any exception is caught
                // and ignored, so the control still constructs and a reload raises no error to the
                // caller.
                Utilities.SharedRoutines.PopulateView(nlLedger.getCashBookBanks(), lvBanks, "Forex Currency");
            }
            catch (Exception)
            {   
            }
        }

        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// The designer sets Activation to OneClick, so a single click fires this. The item's Text
        /// is the tab key and SubItems[1] the caption, so each row needs at least two columns. A
        /// reconcile tab is created only when SelectTabSheet returns -1. Clicking the same bank
        /// twice therefore leaves one tab, selected.
        /// </summary>
        private void lvBanks_ItemActivate(object sender, EventArgs e)
        {
            if (lvBanks.SelectedItems != null)
            {
                if (lvBanks.SelectedItems.Count > 0)
                {
                    if (SelectTabSheet(lvBanks.SelectedItems[0].Text) == -1)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        CashBook_Reconcile cbAcc = new CashBook_Reconcile();
                        cbAcc.BankCode = lvBanks.SelectedItems[0].Text;
                        AddToTabSheet(lvBanks.SelectedItems[0].Text, lvBanks.SelectedItems[0].SubItems[1].Text, cbAcc);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }


        private void lvBanks_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected tab, then hides the button once no tabs remain. The button starts
        /// hidden in the designer and AddToTabSheet shows it again.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {

            if (tabSheet.SelectedTab != null)
            {
                this.tabSheet.Tabs.Remove(tabSheet.SelectedTab);                
            }
            this.closeButton1.Visible = (this.tabSheet.Tabs.Count > 0);
        }

        private void bb_Click(object sender, ClickEventArgs e)
        {
            DevComponents.DotNetBar.BubbleButton bb = (DevComponents.DotNetBar.BubbleButton)sender;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }

        private void bbSL_Click(object sender, ClickEventArgs e)
        {
            // The fixed key "SL" keeps at most one Sales Payments tab. ForSales true sets that
            // Payment control to its sales mode.
            if (this.SelectTabSheet("SL") == -1)
            {
                Payment m = new Payment();
                m.ForSales = true;
                AddToTabSheet("SL", "Sales Payments", m); 
            }
        }

        private void bbPL_Click(object sender, ClickEventArgs e)
        {
            // Same as the sales handler but keyed "PL" with ForSales false, so sales and purchase
            // payments can be open side by side.
            if (this.SelectTabSheet("PL") == -1)
            {
                Payment m = new Payment();
                m.ForSales = false;
                AddToTabSheet("PL", "Purchase Payments", m); 
            }
        }

        private void bbJN_Click(object sender, ClickEventArgs e)
        {
            // Opens a single transfer tab under the key "TM".
            if (this.SelectTabSheet("TM") == -1)
            {
                CashBook_Transfer m = new CashBook_Transfer();
                AddToTabSheet("TM", "Transfer Money", m);
            }
        }

        private void bubbleButton1_Click(object sender, ClickEventArgs e)
        {

        }

        /// <summary>
        /// Returns the index of the tab with this key and selects it, or -1 for a null key or no
        /// match. Every caller treats -1 as the signal to create the tab.
        /// </summary>
        private int SelectTabSheet(string key)
        {
            if (key == null)
            {
                return -1;
            }
            else
            {
                int index = tabSheet.Tabs.IndexOf(key);
                if (index >= 0)
                {
                    tabSheet.Tabs[index].Selected = true;
                }
                return index;
            }            
        }
        /// <summary>
        /// With a null key the tab gets no key, so SelectTabSheet can never find it and repeated
        /// calls add duplicates. The caption and selection steps below address Tabs[Count - 1], so
        /// they rely on the new tab being appended last.
        /// </summary>
        private void AddToTabSheet(string key, string caption, Control ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            if (key == null)
            {
                UltraTab oNewTab = this.tabSheet.Tabs.Add();
                oNewTab.TabPage.Controls.Add(ctrl);
            }
            else
            {
                UltraTab oNewTab = this.tabSheet.Tabs.Add(key);
                oNewTab.TabPage.Controls.Add(ctrl);
            }


            //  Customise the new Tab            
            this.tabSheet.Tabs[this.tabSheet.Tabs.Count - 1].Text = caption;

            //  Make this new Tab active
            tabSheet.SelectedTab = this.tabSheet.Tabs[this.tabSheet.Tabs.Count - 1];
            // Count is at least 1 here, so this always shows the close button.
            this.closeButton1.Visible = (this.tabSheet.Tabs.Count > 0);
        }

        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Requires the selected tab's first control to implement RecordBrowser, otherwise the cast
        /// throws. With no tab selected nothing is saved.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            if (tabSheet.SelectedTab != null)
            {
                ((RecordBrowser)tabSheet.SelectedTab.TabPage.Controls[0]).SaveRecord();
            }            
        }

        /// <summary>
        /// Refreshes the bank list first, then asks the selected tab's control to reload its own
        /// data.
        /// </summary>
        void RecordBrowser.ReLoadRecord()
        {
            LoadBanks();
            if (tabSheet.SelectedTab != null)
            {
                ((RecordBrowser)tabSheet.SelectedTab.TabPage.Controls[0]).ReLoadRecord();
            }
        }

        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Browsing, deletion, saving and creating report false. Of the RecordBrowser capabilities,
        /// only refreshing reports true.
        /// </summary>
        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.SavingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        private void ultraTabSharedControlsPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabSheet_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        private void lvBanks_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns null when no tab is selected. It is re-evaluated on every access, so each export
        /// method below casts the tab's control up to three times.
        /// </summary>
        private RecordBrowser SelectedControl
        {
            get
            {
                if (tabSheet.SelectedTab != null)
                {
                    return (RecordBrowser)(tabSheet.SelectedTab.TabPage.Controls[0]);
                }                
                return null;
            }
        }

        /// <summary>
        /// Prints the selected tab's data list when that control reports one. With no tab, or a tab
        /// without a list, it prints lvBanks instead. The preview, PDF, Excel, CSV and share
        /// methods below follow the same fallback.
        /// </summary>
        void RecordBrowser.Print_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.Print_DataList();
                    return;
                }                
            }
            SharedDialogs.PrintListView(this.lvBanks);
        }

        void RecordBrowser.Preview_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.Preview_DataList();
                    return;
                }
            }
            SharedDialogs.PreviewListView(this.lvBanks);
        }

        void RecordBrowser.PDF_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.PDF_DataList();
                    return;
                }
            }
            SharedDialogs.ExportPDFListView(this.lvBanks);
        }

        void RecordBrowser.Excel_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.Excel_DataList();
                    return;
                }
            }
            SharedDialogs.ExportExcelListView(this.lvBanks);
        }

        void RecordBrowser.CSV_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.CSV_DataList();
                    return;
                }
            }
            SharedDialogs.ExportCSVListView(this.lvBanks);
        }
        public void Share_DataList()
        {
            if (SelectedControl != null)
            {
                if (SelectedControl.ContainsDataList)
                {
                    SelectedControl.Share_DataList();
                    return;
                }
            }
            SharedDialogs.ShareListView(this.lvBanks);
        }

        /// <summary>
        /// Always true, so PrintingEnabled and PreviewEnabled below are always true as well, even
        /// when no tab is open, because the bank list can always be printed.
        /// </summary>
        bool RecordBrowser.ContainsDataList
        {
            get { return true; }
        }

        public event EventHandler PropertyValueChanged;

        public bool PrintingEnabled
        {
            get
            {
                return ((RecordBrowser)this).ContainsDataList;
            }
        }

        public bool PreviewEnabled
        {
            get
            {
                return ((RecordBrowser)this).ContainsDataList;
            }
        }
    }
}
