/*
 * Shows the folders of one section with a message count for each and reports which folder link the
 * user clicks. Setting Section updates the title and reloads the rows. A one-minute timer reloads
 * them again, using the controller set through eDataController. Each row carries its folder as the
 * row key, and the click handler turns that key back into an eItemEvent.
 */
namespace NortaLor
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Utilities;
    using EventClasses;

    public partial class eCommerce_Summary : UserControl
    {
        #region Variables
        e_Section _eSection;
        IeController dataController;
        #endregion
        public eCommerce_Summary()
        {
            InitializeComponent();
            // The date is set once here; the timer refresh does not update it.
            lblDate.Text = DateTime.Today.ToString("dd MMMM yyyy");
            mrRows.LinkClicked += new EventHandler<RecLine_Event>(mrRows_LinkClicked);
        }

        public event EventHandler<eItemEvent> FolderSelected;

        void mrRows_LinkClicked(object sender, RecLine_Event e)
        {
            
            if (FolderSelected != null)
            {
                // The row key is the e_Folders value stored by LoadData, paired here with the
                // current section.
                eItemEvent evnt = new eItemEvent(_eSection, (e_Folders)e.RowKey);

                FolderSelected(this, evnt);

            }

        }
        #region Properties
        internal IeController eDataController
        {
            get { return dataController; }
            // A null value is ignored, so the controller set earlier stays in place.
            set { if (value != null) dataController = value; }
        }
        internal e_Section Section { 
            get { return _eSection; }
            set {
                 try
                {
                   
                    _eSection = value;
                   
                    // A null section hides the title. LoadData then throws on the null section,
                    // and the catch leaves an empty grid.
                    lblTitle.Text = (_eSection != null)? _eSection.SectionName : "";
                    lblTitle.Visible = _eSection != null;
                    LoadData();
                 }catch{}
            } 
        }
        #endregion
        #region Methods
        /// <summary>
        /// Order of rows: Inbox and Junk Items if the inbox is enabled, Outbox and Sent Items if
        /// the outbox is enabled, then Deleted Items always, then user folders. Each row asks the
        /// controller for a count.
        /// </summary>
        void LoadData()
        {
            try
            {

                 // Rows are cleared first, so any failure later in the method leaves a partial
                 // list or an empty one.
                 mrRows.ClearRows();

                 if (_eSection.InBoxEnabled)
                 {
                     int index = mrRows.AddRow(new string[] {"Inbox", eDataController.getMessageCount(_eSection.SectionName, e_Folders.Inbox).ToString() }, e_Folders.Inbox);
                     
                     mrRows.AddRow(new string[] { "Junk Items", eDataController.getMessageCount(_eSection.SectionName, e_Folders.JunkMail).ToString() }, e_Folders.JunkMail);
                 }
                
                 if (_eSection.OutBoxEnabled)
                 {
                     int index = mrRows.AddRow(new string[] { "Outbox", eDataController.getMessageCount(_eSection.SectionName, e_Folders.Outbox).ToString() }, e_Folders.Outbox);
                    
                     mrRows.AddRow(new string[] { "Sent Items", eDataController.getMessageCount(_eSection.SectionName, e_Folders.SentItems).ToString() }, e_Folders.SentItems);
                    

                 }

                 mrRows.AddRow(new string[] { "Deleted Items", eDataController.getMessageCount(_eSection.SectionName, e_Folders.DeletedItems).ToString() }, e_Folders.DeletedItems);

                 DataSet userFolders = eDataController.getUserFolders(_eSection.SectionName);

                 if (userFolders != null && userFolders.Tables.Count > 0)
                 {
                     foreach (DataRow row in userFolders.Tables[0].Rows)
                     {
                         // Column 0 of a user folder row is cast to e_Folders and used both for
                         // the count and as the row key. Column 1 is the name shown.
                         int index = mrRows.AddRow(new string[] { row[1].ToString(), eDataController.getMessageCount(_eSection.SectionName, (e_Folders)Convert.ToInt32(row[0])).ToString() }, (e_Folders)Convert.ToInt32(row[0]));
                         
                     }

                 }

            }
            catch  { }
        }
        #endregion
        /// <summary>
        /// The designer enables the timer with a 60000 ms interval, so ticks can also come before
        /// Section or the controller is set; that exception is swallowed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
