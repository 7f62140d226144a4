/*
 * Presents four settings pages on tabs and acts for them as one Uniformity, forwarding reset, save
 * and modified state to each page in the order sales, purchase, products, codes. The constructor
 * builds the controls first, then marks one dealer page as sales and the other as purchase. It
 * then fills the pages array that Reset, SaveRecord and IsModified walk. Finally it subscribes to
 * each page's change event, so an edit on any tab is raised again as this control's EntryModified.
 */
using System;
using System.Windows.Forms;
using Library;

namespace NortaLor
{
    /// <summary>
    /// The "Defaults" page of the preferences window: the company-wide sales and purchase account
    /// defaults (Prefer_Defaults_Dealers), the product defaults (Prefer_Defaults_Stock) and the
    /// miscellaneous codes (Prefer_Defaults_Codes_Misc), each on its own tab, reset and saved
    /// together.
    /// </summary>
    public class Prefer_Defaults : UserControl, Uniformity
    {
        private TabControl tabDefaults;
        private Prefer_Defaults_Dealers salesDefaults;
        private Prefer_Defaults_Dealers purchaseDefaults;
        private Prefer_Defaults_Stock stockDefaults;
        private Prefer_Defaults_Codes_Misc miscCodes;
        private Uniformity[] pages;

        public Prefer_Defaults()
        {
            InitializeComponent();

            salesDefaults.ForSales = true;
            purchaseDefaults.ForSales = false;
            // The array is filled only after InitializeComponent has created the page controls;
            // built any earlier, it would hold nulls.
            pages = new Uniformity[] { salesDefaults, purchaseDefaults, stockDefaults, miscCodes };

            salesDefaults.EntryModified += new EventHandler(page_EntryModified);
            purchaseDefaults.EntryModified += new EventHandler(page_EntryModified);
            stockDefaults.EntryModified += new EventHandler(page_EntryModified);
            miscCodes.EntryModified += new EventHandler(page_EntryModified);
        }

        /// <summary>Raised when an entry of any of the pages changes.</summary>
        public event EventHandler EntryModified;

        void page_EntryModified(object sender, EventArgs e)
        {
            // Raised with this control as the sender, so listeners see the defaults page and not
            // the inner page that changed.
            if (EntryModified != null) EntryModified(this, EventArgs.Empty);
        }

        /// <summary>Reloads every page from the stored defaults.</summary>
        public void Reset()
        {
            foreach (Uniformity page in pages) page.Reset();
        }

        /// <summary>Saves each modified page; true when all of them were saved.</summary>
        public bool SaveRecord()
        {
            bool saved = true;
            foreach (Uniformity page in pages)
            {
                // A page that is not modified is skipped. A failed save does not stop the later
                // pages from saving: if the purchase page fails, the product page is still saved
                // and the result is false.
                if (page.IsModified && !page.SaveRecord())
                    saved = false;
            }
            return saved;
        }

        public bool IsModified
        {
            get
            {
                foreach (Uniformity page in pages)
                    if (page.IsModified) return true;
                return false;
            }
        }

        /// <summary>Blank: these are the company-wide defaults, not an account's.</summary>
        string Uniformity.AccountCode
        {
            get { return ""; }
            set { }
        }

        void Uniformity.Focus()
        {
            // Focuses the page control that AddPage put on the selected tab; when no tab is
            // selected, nothing is focused.
            if (tabDefaults.SelectedTab != null && tabDefaults.SelectedTab.Controls.Count > 0)
                tabDefaults.SelectedTab.Controls[0].Focus();
        }

        private TabPage AddPage(string text, Control page)
        {
            var tab = new TabPage(text);
            // Docked to fill, so the page resizes with its tab.
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabDefaults.TabPages.Add(tab);
            return tab;
        }

        private void InitializeComponent()
        {
            this.tabDefaults = new TabControl();
            this.salesDefaults = new Prefer_Defaults_Dealers();
            this.purchaseDefaults = new Prefer_Defaults_Dealers();
            this.stockDefaults = new Prefer_Defaults_Stock();
            this.miscCodes = new Prefer_Defaults_Codes_Misc();
            this.SuspendLayout();
            // 
            // tabDefaults
            // 
            this.tabDefaults.Dock = DockStyle.Fill;
            this.tabDefaults.Name = "tabDefaults";
            AddPage("Sales", this.salesDefaults);
            AddPage("Purchase", this.purchaseDefaults);
            AddPage("Products", this.stockDefaults);
            AddPage("Codes", this.miscCodes);
            // 
            // Prefer_Defaults
            // 
            this.Controls.Add(this.tabDefaults);
            this.Name = "Prefer_Defaults";
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout(false);
        }
    }
}
