using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Commons;

namespace Database
{
    /// <summary>
    /// A named connection configuration, as the sign-in saves it and the launcher opens it by name. All configurations of
    /// a user live in one XML file, Connections.xml, in the user's settings folder (CommonRoutines.LocalDocumentsFolder):
    /// &lt;Connections Last="name"&gt;&lt;Connection Name=".." Type="0" Server=".." Address=".." Port=".." Database=".."
    /// User=".." Password=".." .../&gt;&lt;/Connections&gt;.
    /// </summary>
    public class ConnectionSettings
    {
        public string Name = "";
        public int ConnectionType;
        public string ServerName = "";
        public string DatabaseName = "";
        public string DatabaseType = "";
        public bool AuthenticateSQL;
        public string DatabaseUserID = "";
        public string DatabasePassword = "";
        public string ServerIPAddress = "";
        public string ServerPort = "";
        public string DataSourceName = "";
        public bool AutoStart;
        public int TimeoutDuration = 600;
        public string OfflineURL = "";

        public static string SettingsFile
        {
            get { return CommonRoutines.LocalDocumentsFolder + "Connections.xml"; }
        }

        /// <summary>The name a configuration is saved under when none is given: DataSourceName, else "database on server".</summary>
        public string DefaultName
        {
            get { return !string.IsNullOrWhiteSpace(DataSourceName) ? DataSourceName.Trim() : string.Format("{0} on {1}", DatabaseName, ServerName).Trim(); }
        }

        private static XDocument Read()
        {
            return File.Exists(SettingsFile) ? XDocument.Load(SettingsFile) : new XDocument(new XElement("Connections"));
        }

        /// <summary>The names of the saved configurations, in the order saved.</summary>
        public static List<string> Names()
        {
            return Read().Root.Elements("Connection").Select(e => (string)e.Attribute("Name") ?? "").ToList();
        }

        /// <summary>The name saved last ("" when nothing is saved).</summary>
        public static string LastUsed()
        {
            return (string)Read().Root.Attribute("Last") ?? "";
        }

        /// <summary>The named configuration ("" = the one saved last); null when there is no such configuration.</summary>
        public static ConnectionSettings Load(string name)
        {
            XElement root = Read().Root;
            if (string.IsNullOrEmpty(name)) { name = (string)root.Attribute("Last") ?? ""; }
            XElement e = root.Elements("Connection").FirstOrDefault(x => string.Equals((string)x.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
            if (e == null) { return null; }
            Func<string, string> a = n => (string)e.Attribute(n) ?? "";
            ConnectionSettings s = new ConnectionSettings();
            s.Name = a("Name");
            int.TryParse(a("Type"), out s.ConnectionType);
            s.ServerName = a("Server");
            s.DatabaseName = a("Database");
            s.DatabaseType = a("DatabaseType");
            s.AuthenticateSQL = a("WindowsAuthentication") == "true";
            s.DatabaseUserID = a("User");
            s.DatabasePassword = a("Password");
            s.ServerIPAddress = a("Address");
            s.ServerPort = a("Port");
            s.DataSourceName = a("DataSource");
            s.AutoStart = a("AutoStart") == "true";
            if (!int.TryParse(a("Timeout"), out s.TimeoutDuration)) { s.TimeoutDuration = 600; }
            s.OfflineURL = a("OfflineURL");
            return s;
        }

        /// <summary>The named configuration; throws when it was never saved.</summary>
        public static ConnectionSettings LoadRequired(string name)
        {
            ConnectionSettings s = Load(name);
            if (s == null)
            {
                throw new InvalidOperationException(string.Format("No saved connection configuration is named '{0}' (looked in {1}).", name, SettingsFile));
            }
            return s;
        }

        /// <summary>Saves the configuration under its Name (DefaultName when blank), replacing one of the same name, and marks it last used.</summary>
        public void Save()
        {
            if (string.IsNullOrWhiteSpace(Name)) { Name = DefaultName; }
            XDocument doc = Read();
            doc.Root.Elements("Connection").Where(x => string.Equals((string)x.Attribute("Name"), Name, StringComparison.OrdinalIgnoreCase)).Remove();
            doc.Root.Add(new XElement("Connection",
                new XAttribute("Name", Name), new XAttribute("Type", ConnectionType),
                new XAttribute("Server", ServerName ?? ""), new XAttribute("Address", ServerIPAddress ?? ""), new XAttribute("Port", ServerPort ?? ""),
                new XAttribute("Database", DatabaseName ?? ""), new XAttribute("DatabaseType", DatabaseType ?? ""),
                new XAttribute("User", DatabaseUserID ?? ""), new XAttribute("Password", DatabasePassword ?? ""),
                new XAttribute("WindowsAuthentication", AuthenticateSQL ? "true" : "false"), new XAttribute("DataSource", DataSourceName ?? ""),
                new XAttribute("AutoStart", AutoStart ? "true" : "false"), new XAttribute("Timeout", TimeoutDuration), new XAttribute("OfflineURL", OfflineURL ?? "")));
            doc.Root.SetAttributeValue("Last", Name);
            doc.Save(SettingsFile);
        }

        /// <summary>Removes the named configuration; false when there was none.</summary>
        public static bool Delete(string name)
        {
            XDocument doc = Read();
            List<XElement> found = doc.Root.Elements("Connection").Where(x => string.Equals((string)x.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase)).ToList();
            if (found.Count == 0) { return false; }
            found.ForEach(x => x.Remove());
            doc.Save(SettingsFile);
            return true;
        }

        /// <summary>Copies these values into the session's static connection values of DatabaseHandlers.</summary>
        public void ApplyToSession()
        {
            DatabaseHandlers.ConnectionType = (FocusFAPInterfaces.ConnectionTypes)ConnectionType;
            DatabaseHandlers.ServerName = ServerName;
            DatabaseHandlers.DatabaseName = DatabaseName;
            DatabaseHandlers.AuthenticateSQL = AuthenticateSQL;
            DatabaseHandlers.DatabaseUserID = DatabaseUserID;
            DatabaseHandlers.DatabasePassword = DatabasePassword;
            DatabaseHandlers.ServerIPAddress = ServerIPAddress;
            DatabaseHandlers.ServerPort = ServerPort;
            DatabaseHandlers.DataSourceName = DataSourceName;
            DatabaseHandlers.TimeoutDuration = TimeoutDuration;
        }
    }
}
