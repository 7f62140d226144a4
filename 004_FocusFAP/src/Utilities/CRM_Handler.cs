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
    }
}
