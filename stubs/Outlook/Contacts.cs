// Stand-in for Microsoft Outlook's object model (the Outlook interop assembly): Outlook can't be had here. Only its
// default Contacts folder is kept: a folder of files, one "<EntryID>.txt" a contact holding its properties as
// "Name=Value" lines, and "<EntryID>.jpg" the contact's picture. The folder is the one the environment variable
// NORTALOR_OUTLOOK_CONTACTS names, else "Outlook/Contacts" under the user's local application data folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }

    public enum OlItemType
    {
        olContactItem = 2
    }

    /// <summary>The Outlook program: its MAPI namespace.</summary>
    public class Application
    {
        /// <summary>The namespace of the stores ("MAPI").</summary>
        public NameSpace GetNamespace(string type)
        {
            return new NameSpace();
        }
    }

    /// <summary>The MAPI namespace: the default folders and the items by their entry ids.</summary>
    public class NameSpace
    {
        /// <summary>The folder the contacts are kept in.</summary>
        internal static string ContactsFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("NORTALOR_OUTLOOK_CONTACTS");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Contacts");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            return new MAPIFolder();
        }

        /// <summary>The item of the entry id; an error when there is none, as Outlook gives.</summary>
        public object GetItemFromID(string entryIDItem, object entryIDStore = null)
        {
            string file = Path.Combine(ContactsFolder, (entryIDItem ?? "") + ".txt");
            if (string.IsNullOrEmpty(entryIDItem) || !File.Exists(file))
                throw new System.Runtime.InteropServices.COMException("The operation failed. An object could not be found.");
            return new ContactItem(file);
        }
    }

    /// <summary>A folder: its items.</summary>
    public class MAPIFolder
    {
        public Items Items
        {
            get { return new Items(); }
        }
    }

    /// <summary>The items of the contacts folder, read when asked for.</summary>
    public class Items : IEnumerable
    {
        private readonly List<ContactItem> items;

        internal Items()
        {
            items = Directory.GetFiles(NameSpace.ContactsFolder, "*.txt").OrderBy(f => f, StringComparer.Ordinal).Select(f => new ContactItem(f)).ToList();
        }

        /// <summary>A new, unsaved contact of the folder.</summary>
        public object Add(object type = null)
        {
            return new ContactItem(null);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A contact: its properties by name, kept in its file when saved.</summary>
    public class ContactItem
    {
        /// <summary>A date Outlook shows as none.</summary>
        private static readonly DateTime NoDate = new DateTime(4501, 1, 1);
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private string pictureToAdd;

        internal ContactItem(string file)
        {
            if (file == null) return;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n").Replace("\\\\", "\\");
            }
            values["EntryID"] = Path.GetFileNameWithoutExtension(file);
        }

        private string Get(string name)
        {
            string v;
            return values.TryGetValue(name, out v) ? v : "";
        }

        private DateTime GetDate(string name)
        {
            DateTime d;
            return DateTime.TryParseExact(Get(name), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : NoDate;
        }

        private void SetDate(string name, DateTime value)
        {
            values[name] = value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The contact's id in the store; empty until it is first saved.</summary>
        public string EntryID { get { return Get("EntryID"); } }
        public string Title { get { return Get("Title"); } set { values["Title"] = value ?? ""; } }
        public string FirstName { get { return Get("FirstName"); } set { values["FirstName"] = value ?? ""; } }
        public string MiddleName { get { return Get("MiddleName"); } set { values["MiddleName"] = value ?? ""; } }
        public string LastName { get { return Get("LastName"); } set { values["LastName"] = value ?? ""; } }
        public string Suffix { get { return Get("Suffix"); } set { values["Suffix"] = value ?? ""; } }
        public string FullName { get { return Get("FullName"); } set { values["FullName"] = value ?? ""; } }
        public string FileAs { get { return Get("FileAs"); } set { values["FileAs"] = value ?? ""; } }
        public string CompanyName { get { return Get("CompanyName"); } set { values["CompanyName"] = value ?? ""; } }
        public string JobTitle { get { return Get("JobTitle"); } set { values["JobTitle"] = value ?? ""; } }
        public string WebPage { get { return Get("WebPage"); } set { values["WebPage"] = value ?? ""; } }
        /// <summary>The customer id the contact is known by in another program.</summary>
        public string CustomerID { get { return Get("CustomerID"); } set { values["CustomerID"] = value ?? ""; } }
        public DateTime Birthday { get { return GetDate("Birthday"); } set { SetDate("Birthday", value); } }
        public DateTime Anniversary { get { return GetDate("Anniversary"); } set { SetDate("Anniversary", value); } }
        /// <summary>When the contact was last saved.</summary>
        public DateTime LastModificationTime { get { return GetDate("LastModificationTime"); } }

        /// <summary>The contact's properties by name (phones, e-mail addresses, postal addresses...).</summary>
        public ItemProperties ItemProperties
        {
            get { return new ItemProperties(values); }
        }

        /// <summary>Whether the contact has a picture.</summary>
        public bool HasPicture
        {
            get { return EntryID != "" && File.Exists(PictureFile); }
        }

        /// <summary>The contact's attachments: its picture, named ContactPicture.jpg as Outlook names it.</summary>
        public Attachments Attachments
        {
            get { return new Attachments(HasPicture ? PictureFile : null); }
        }

        private string PictureFile
        {
            get { return Path.Combine(NameSpace.ContactsFolder, EntryID + ".jpg"); }
        }

        /// <summary>Makes the picture file the contact's picture (kept when the contact is saved).</summary>
        public void AddPicture(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("The picture file was not found.", path);
            pictureToAdd = path;
        }

        /// <summary>Writes the contact to its file (a new contact gets its entry id), stamping the time.</summary>
        public void Save()
        {
            if (EntryID == "") values["EntryID"] = Guid.NewGuid().ToString("N").ToUpperInvariant();
            DateTime now = DateTime.Now;
            SetDate("LastModificationTime", new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));
            File.WriteAllLines(Path.Combine(NameSpace.ContactsFolder, EntryID + ".txt"),
                values.Where(v => v.Key != "EntryID").Select(v => v.Key + "=" + v.Value.Replace("\\", "\\\\").Replace("\r\n", "\n").Replace("\n", "\\n")), Encoding.UTF8);
            if (pictureToAdd != null) File.Copy(pictureToAdd, PictureFile, true);
            pictureToAdd = null;
        }
    }

    /// <summary>An item's properties by name.</summary>
    public class ItemProperties
    {
        private readonly Dictionary<string, string> values;

        internal ItemProperties(Dictionary<string, string> values)
        {
            this.values = values;
        }

        public ItemProperty this[object index]
        {
            get { return new ItemProperty(values, Convert.ToString(index)); }
        }
    }

    /// <summary>A property of an item: its value (text).</summary>
    public class ItemProperty
    {
        private readonly Dictionary<string, string> values;
        private readonly string name;

        internal ItemProperty(Dictionary<string, string> values, string name)
        {
            this.values = values;
            this.name = name;
        }

        public object Value
        {
            get { string v; return values.TryGetValue(name, out v) ? v : ""; }
            set { values[name] = Convert.ToString(value) ?? ""; }
        }
    }

    /// <summary>An item's attachments.</summary>
    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> items = new List<Attachment>();

        internal Attachments(string pictureFile)
        {
            if (pictureFile != null) items.Add(new Attachment(pictureFile));
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>An attachment: its name and a copy saved to a file.</summary>
    public class Attachment
    {
        private readonly string file;

        internal Attachment(string file)
        {
            this.file = file;
        }

        public string FileName
        {
            get { return "ContactPicture.jpg"; }
        }

        public void SaveAsFile(string path)
        {
            File.Copy(file, path, true);
        }
    }
}
