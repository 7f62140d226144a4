using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Commons;

namespace Utilities
{
    /// <summary>
    /// The licence checks, and the program's registry-like values kept per user in Settings.xml in the user's settings
    /// folder (CommonRoutines.LocalDocumentsFolder): &lt;Settings&gt;&lt;Value Name=".."&gt;text&lt;/Value&gt;&lt;/Settings&gt;.
    /// The licence, activation, expiry and module checks stand in for the maker's licence service, which can't be had
    /// here: they always refuse (no valid code, an expiry date in the past, 0 days, 0 users, no module).
    /// </summary>
    public class FAP_Registry
    {
        private static readonly object _lock = new object();

        public static string SettingsFile
        {
            get { return CommonRoutines.LocalDocumentsFolder + "Settings.xml"; }
        }

        #region Stored values

        /// <summary>The stored value, or defaultValue when none is stored.</summary>
        public string GetValue(string name, string defaultValue)
        {
            lock (_lock)
            {
                if (!File.Exists(SettingsFile)) { return defaultValue; }
                XElement e = XDocument.Load(SettingsFile).Root.Elements("Value").FirstOrDefault(x => (string)x.Attribute("Name") == name);
                return e == null ? defaultValue : e.Value;
            }
        }

        /// <summary>Stores the value under the name (replacing any stored before).</summary>
        public void SetValue(string name, string value)
        {
            lock (_lock)
            {
                XDocument doc = File.Exists(SettingsFile) ? XDocument.Load(SettingsFile) : new XDocument(new XElement("Settings"));
                doc.Root.Elements("Value").Where(x => (string)x.Attribute("Name") == name).Remove();
                doc.Root.Add(new XElement("Value", new XAttribute("Name", name), value ?? ""));
                doc.Save(SettingsFile);
            }
        }

        /// <summary>The activation code last entered (stored; it is never accepted as valid here).</summary>
        public string FAP_ActivationCode
        {
            get { return GetValue("FAP_ActivationCode", ""); }
            set { SetValue("FAP_ActivationCode", value); }
        }

        /// <summary>The licensed company name last entered.</summary>
        public string CompanyName
        {
            get { return GetValue("CompanyName", ""); }
            set { SetValue("CompanyName", value); }
        }

        /// <summary>The licensed company name stored for the product (the one last entered).</summary>
        public string getCompanyName(string product)
        {
            return GetValue(product + "_CompanyName", CompanyName);
        }

        #endregion

        #region Licence checks (always refuse)

        /// <summary>No activation code is valid: the licence service is not part of this program.</summary>
        public bool IsActivationCode(string licenseName, string activationCode)
        {
            return false;
        }

        /// <summary>The licence's expiry: always in the past (ZeroDate).</summary>
        public DateTime getExpireDate(string licenseName, string activationCode)
        {
            return SharedRoutines.ZeroDate;
        }

        public int getMaximumUsers(string licenseName, string activationCode)
        {
            return 0;
        }

        /// <summary>The users the installed licence allows: none.</summary>
        public int getMaximumUsers()
        {
            return 0;
        }

        /// <summary>The licensed module set: none (0).</summary>
        public int getModuleID(string licenseName, string activationCode)
        {
            return 0;
        }

        public int getModuleID(string product)
        {
            return 0;
        }

        /// <summary>The licensed scheduler module: none (0).</summary>
        public int getScheduleID(string licenseName, string activationCode)
        {
            return 0;
        }

        public int getScheduleID(string product)
        {
            return 0;
        }

        /// <summary>The licensed product level: none ("").</summary>
        public string getProductLevel(string licenseName, string activationCode)
        {
            return "";
        }

        public string getProductLevel(string product)
        {
            return "";
        }

        public bool IsAvailableModule(int moduleSet, int module)
        {
            return false;
        }

        public bool IsAvailableFAPModule(int module, string product)
        {
            return false;
        }

        public bool IsAvailableFAPModule(FAP_Modules module, string product)
        {
            return false;
        }

        public bool IsValidFAPLicense
        {
            get { return false; }
        }

        /// <summary>Days left on the licence: 0.</summary>
        public int LicenseDays
        {
            get { return 0; }
        }

        #endregion
    }
}
