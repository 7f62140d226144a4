using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CRM Handler routines the screens call.</summary>
    public partial class CRM_Handler : Utilities.IDashboard_Handler, Utilities.IFAP_LayoutController
    {
        public CRM_Handler()
        {
        }

        public static string getOutlookContactID(object contactItem)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public event EventHandler<InputEventArgs> AccountRequired;

        public void AddToOutlookContacts(object mso, List<string> _syncContactIDs)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public void ExportToOutlookContact(object contactItem)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        /// <summary>The record number of the CRM contact the Outlook contact was imported into; null when it was not imported.</summary>
        public long? ImportOutlookContact(object contactItem, object photoFileName)
        {
            throw new NotImplementedException("CRM_MainControl");
        }

        public event EventHandler<InputEventArgs> StockRequired;

        public bool InsertLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry)
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }

        public string LayoutFieldNamePrefix
        {
            get { throw new NotImplementedException("IFAP_LayoutController"); }
        }

        public string LayoutTableName
        {
            get { throw new NotImplementedException("IFAP_LayoutController"); }
        }

        public bool UpdateLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry)
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }

        public string getLayoutSettings(string uSERID)
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }

        public FAP_LayoutFieldArgs getLayouts_Field(string field)
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }

        public DataSet getLayouts_Fields()
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }

        public bool setLayoutSettings(string uSERID, object layoutSettings)
        {
            throw new NotImplementedException("IFAP_LayoutController");
        }
    }
}
