using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Utilities;
using Library;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;

namespace NortaLor
{
    public partial class DigitalAssetManagement : UserControl, RecordBrowser
    {
        bool _modified = false;
        Utilities.DAM_Controller dam = new Utilities.DAM_Controller();
        Utilities.ImagingHandler _scanHandler = new Utilities.ImagingHandler();

        int _tabScrollExtent = 0;
        public DigitalAssetManagement()
        {
            InitializeComponent();
            this.tabAreas.Click += new EventHandler(tabAreas_Click);
            this.tabAreas.TabScrolled += new TabScrolledEventHandler(tabAreas_TabScrolled);                        
        }

        void tabAreas_TabScrolled(object sender, TabScrolledEventArgs e)
        {
            _tabScrollExtent += (e.ScrollType == ScrollType.First ? -1 * e.ScrollIncrement : e.ScrollIncrement);
            SetupNewTabButton();
        }

        void SetupNewTabButton()
        {
            int tabWidth = this.tabAreas.TabSize.Width;
            int visibleTabCount = this.tabAreas.Tabs.VisibleTabsCount;
            this.tabAreas.CreationFilter = new NewTabCreationFilter();
        }

        void tabAreas_Click(object sender, EventArgs e)
        {
            if (this.tabAreas.UIElement.ElementWithMouseCapture == null)
                return;
            if ((this.tabAreas.UIElement.ElementWithMouseCapture.GetType() == typeof(ButtonUIElement)) ||
                (this.tabAreas.UIElement.ElementWithMouseCapture.GetType() == typeof(MyButtonUIElement)))
            {
                DAM_AreaPrompt dap = new DAM_AreaPrompt("Area " + (this.tabAreas.Tabs.Count + 1).ToString());
                dap.DAM_Area_Created += (s, ev) =>
                {
                    this.tabAreas.Tabs.Add(ev.Key, ev.Text).FixedWidth = 120;
                    SetupNewTabButton();
                };
                DialogResult ds = SharedDialogs.displayPopupModal("Creating new DAM area...",
                               dap, null, new Size(535, 410));
            }
        }

        private void onlineAssets1_BeforeLoadingAssets(object sender, CancelEventArgs e)
        {
            if (_modified)
            {
                if (ErrorLogger.ConfirmTrue("Assets were modified... Would you like to save?"))
                {
                    SaveRecord();
                    if (_modified)
                        e.Cancel = true;
                }
                else
                    Modified = false;
            }


        }

        private void onlineAssets1_PropertyChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        bool Modified
        {
            set
            {
                _modified = value;
            }
            get
            {
                return _modified;
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.PreviousSelectedTab == null)
                return;
            FillTabPage(e.Tab);
        }

        private void FillTabPage(UltraTab Tab)
        {

            if (Tab.TabPage.Controls.Count == 0)
            {
                DigitalAsset_Site daw = new DigitalAsset_Site();
                daw.Dock = DockStyle.Fill;
                daw.ViewSettings = ((Tab.Tag == null) ? "" : Tab.Tag.ToString());

                daw.AreaID = Tab.Key;

                Tab.TabPage.Controls.Add(daw);

            }
        }

        private void reflectionLabel1_Click(object sender, EventArgs e)
        {

        }

        private void DigitalAssetManagement_Load(object sender, EventArgs e)
        {

            this.ultraStatusBar1.Panels[0].Text = String.Format("Default upload site: {0}{1}",
                dam.FTP_Address, dam.FTP_Folder);
#if (!DEBUG)
            //If AreaID(Tab) does not have any assets, its setting is deleted
            bool success = dam.DeleteRedundantAreaSettings();
#endif
            DataSet myDS = dam.getCategories("", "", true);
            if (myDS != null)
            {
                if (myDS.Tables.Count > 0)
                {
                    if (myDS.Tables[0].Rows.Count > 0)
                    {
                        this.tabAreas.Tabs.Clear();
                        foreach (DataRow dr in myDS.Tables[0].Rows)
                        {
                            this.tabAreas.Tabs.Add(dr[1].ToString(), dr[0].ToString()).FixedWidth = 120;
                        }
                    }
                }
            }
            LoadViewSettings();
            SetupNewTabButton();
            if (this.tabAreas.Tabs.Count > 0)
            {
                int areaID = NortaLor.Properties.Settings.Default.DAM_AreaTab;
                if ((areaID < 0) || (areaID >= this.tabAreas.Tabs.Count))
                    areaID = 0;
                if (areaID < this.tabAreas.Tabs.Count)
                {
                    this.tabAreas.Tabs[areaID].Selected = true;
                    FillTabPage(this.tabAreas.Tabs[areaID]);
                }
            }
            if (this.FindForm() != null)
                this.FindForm().FormClosing += new FormClosingEventHandler(DigitalAssetManagement_FormClosing);
        }

        void DigitalAssetManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveViewSettings();
        }

        private void SaveViewSettings()
        {
            string info = "<DAM_VIEW>" ;

            foreach (UltraTab Tab in this.tabAreas.Tabs)
            {
                if (Tab.TabPage.Controls.Count > 0)
                {
                    DigitalAsset_Site daw = (DigitalAsset_Site)Tab.TabPage.Controls[0];
                    info += daw.ViewSettings;
                }
                else
                    info += ((Tab.Tag == null) ? "" : Tab.Tag.ToString());
            }

            info += "</DAM_VIEW>";
            NortaLor.Properties.Settings.Default.DAM_Settings = info;
            NortaLor.Properties.Settings.Default.DAM_AreaTab = (this.tabAreas.SelectedTab != null) ? this.tabAreas.SelectedTab.Index : 0;
            NortaLor.Properties.Settings.Default.Save();
        }

        private void LoadViewSettings()
        {
            try
            {
                string info = NortaLor.Properties.Settings.Default.DAM_Settings;
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(info);
                foreach (XmlNode node in xdoc.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "SITE":
                            UltraTab Tab = this.tabAreas.Tabs[node.Attributes["id"].Value];
                            if (Tab != null)
                            {
                                Tab.Tag = node.OuterXml;
                                if (Tab.TabPage.Controls.Count > 0)
                                {
                                    DigitalAsset_Site site = (DigitalAsset_Site)(Tab.TabPage.Controls[0]);
                                    site.ViewSettings = node.OuterXml;
                                }
                            }
                            break;

                    }
                }

            }
            catch
            {
            }
        }


        private DigitalAsset_Site SelectedSite
        {
            get
            {
                try
                {
                    return (DigitalAsset_Site)this.tabAreas.SelectedTab.TabPage.Controls[0];
                }
                catch
                {
                    return null;
                }
            }
        }


        #region RecordBrowser Members

        void RecordBrowser.NewRecord()
        {

            if (SelectedSite != null) SelectedSite.ConsumeFiles();


        }

        public void SaveRecord()
        {
            if (SelectedSite != null && SelectedSite.SaveRecords())
            {
                Modified = false;
                ErrorLogger.ShowTip("Assets were saved successfully.", this.tabAreas);
            }

        }

        void RecordBrowser.ReLoadRecord()
        {
            if (SelectedSite != null) SelectedSite.LoadAssets();
        }

        void RecordBrowser.DeleteRecord()
        {
            if (SelectedSite != null) SelectedSite.DeleteRecords();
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

        void RecordBrowser.Print_DataList()
        {
            if (SelectedSite != null) SelectedSite.Print_DataList();
        }

        void RecordBrowser.Preview_DataList()
        {
            if (SelectedSite != null) SelectedSite.Preview_DataList();
        }

        void RecordBrowser.PDF_DataList()
        {

            if (SelectedSite != null) SelectedSite.PDF_DataList();
        }

        void RecordBrowser.Excel_DataList()
        {
            if (SelectedSite != null) SelectedSite.Excel_DataList();
        }

        void RecordBrowser.CSV_DataList()
        {
            if (SelectedSite != null) SelectedSite.CSV_DataList();
        }

        event EventHandler<Tupple> RecordBrowser.AccountAccessed
        {
            add { throw new Exception("The method or operation is not implemented."); }
            remove { throw new Exception("The method or operation is not implemented."); }
        }

        bool RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }

        bool RecordBrowser.DeletionEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.SavingEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.CreatingEnabled
        {
            get { return true; }
        }

        bool RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        string RecordBrowser.AccountCode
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

        bool RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        public void Share_DataList()
        {
        }
        #endregion

        private void btnEditor_Click(object sender, EventArgs e)
        {

        }

        private void btnFormats_Click(object sender, EventArgs e)
        {


            DigitalAsset_Formats daf = new DigitalAsset_Formats();
            daf.ImageFormatSaved += new EventHandler(daf_ImageFormatSaved);
            DialogResult _wishResult = SharedDialogs.displayPopupModal("Image Formats",
                daf, null, new Size(550, 406), false, true);

        }

        void daf_ImageFormatSaved(object sender, EventArgs e)
        {
            for (int i = 0; i < this.tabAreas.Tabs.Count; i++)
            {
                DigitalAsset_Site site = (this.tabAreas.Tabs[i].TabPage.Controls.Count > 0) ? 
                    (DigitalAsset_Site)(this.tabAreas.Tabs[i].TabPage.Controls[0]) : null;
                if (site != null)
                {
                    site.FillImageFormats();
                }
            }
        }

        private void btnKeywd_Click(object sender, EventArgs e)
        {

            DigitalAssetSingles daf = new DigitalAssetSingles();
            daf.Singles_Type = ASSET_SINGLES.KEYWORDS;
            DialogResult _wishResult = SharedDialogs.displayPopupModal("Keywords",
                daf, null, new Size(294, 317));
        }

        private void btnRating_Click(object sender, EventArgs e)
        {
            DigitalAssetSingles daf = new DigitalAssetSingles();
            daf.Singles_Type = ASSET_SINGLES.RATINGS;
            DialogResult _wishResult = SharedDialogs.displayPopupModal("Ratings",
              daf, null, new Size(294, 317));
        }

        #region IPropertyChanged Members

        public event EventHandler PropertyValueChanged;

        #endregion


        #region IPrintable Members



        public bool PrintingEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        #endregion
    }
}
