using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EventClasses;
using FocusFAPInterfaces;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Utilities
{
    /// <summary>The OutlookInterop routines the screens call: Outlook's default Contacts folder.</summary>
    public class OutlookInterop
    {
        private readonly Outlook.NameSpace _mapi;

        public OutlookInterop()
        {
            _mapi = new Outlook.Application().GetNamespace("MAPI");
        }

        public event EventHandler<Tupple> Process_Ended;
        public event EventHandler<Tupple> Process_Started;
        public event EventHandler<ContactProgressEvent> Processing;

        /// <summary>
        /// Reads the contacts of Outlook's Contacts folder: Process_Started, then Processing for each contact (with its
        /// picture saved to a temporary file) until a handler sets Cancel, then Process_Ended.
        /// </summary>
        public void Read_Contacts()
        {
            List<Outlook.ContactItem> contacts = _mapi.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items.OfType<Outlook.ContactItem>().ToList();
            Process_Started?.Invoke(this, new Tupple(contacts.Count, "Outlook contacts"));
            for (int i = 0; i < contacts.Count; i++)
            {
                string photo = PictureFile(contacts[i]);
                ContactProgressEvent e = new ContactProgressEvent { ContactItem = contacts[i], Value = i + 1, Maximum = contacts.Count, PhotoFileName = photo };
                try
                {
                    Processing?.Invoke(this, e);
                }
                finally
                {
                    if (photo != "") File.Delete(photo);
                }
                if (e.Cancel) break;
            }
            Process_Ended?.Invoke(this, new Tupple(contacts.Count, "Outlook contacts"));
        }

        /// <summary>The contact's picture saved to a temporary file; "" when it has none.</summary>
        private static string PictureFile(Outlook.ContactItem contact)
        {
            if (!contact.HasPicture) return "";
            foreach (Outlook.Attachment a in contact.Attachments)
            {
                if (a.FileName != "ContactPicture.jpg") continue;
                string file = Path.Combine(Path.GetTempPath(), "Outlook contact " + contact.EntryID + ".jpg");
                a.SaveAsFile(file);
                return file;
            }
            return "";
        }

        /// <summary>The Outlook contact of the entry id; null when Outlook has none.</summary>
        public object GetContact(string entryID)
        {
            try
            {
                return _mapi.GetItemFromID(entryID) as Outlook.ContactItem;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
        }

        /// <summary>A new (unsaved) contact of Outlook's Contacts folder.</summary>
        public object NewContact()
        {
            return _mapi.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items.Add(Outlook.OlItemType.olContactItem);
        }
    }
}
