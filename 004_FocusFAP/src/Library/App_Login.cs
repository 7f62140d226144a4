using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Database;

namespace Library
{
    /// <summary>
    /// The user's sign-in: user name, password, exclusive sign-on and whether to remember the connection settings,
    /// with a Sign In button (or Enter) that raises <see cref="SignIntoApplication"/>. It also loads and saves the named
    /// connection configurations (<see cref="ConnectionSettings"/>) that the sign-in uses.
    /// </summary>
    public class App_Login : UserControl
    {
        private readonly TextBox _user = new TextBox();
        private readonly TextBox _password = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _exclusive = new CheckBox { Text = "Exclusive sign-on", AutoSize = true };
        private readonly CheckBox _save = new CheckBox { Text = "Remember these settings", AutoSize = true };
        private readonly Button _signIn = new Button { Text = "Sign In", Size = new Size(90, 26) };

        public App_Login()
        {
            Size = new Size(330, 170);
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(6) };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            grid.Controls.Add(new Label { Text = "User name:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            grid.Controls.Add(_user, 1, 0);
            grid.Controls.Add(new Label { Text = "Password:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            grid.Controls.Add(_password, 1, 1);
            grid.Controls.Add(_exclusive, 1, 2);
            grid.Controls.Add(_save, 1, 3);
            grid.Controls.Add(_signIn, 1, 4);
            _user.Dock = _password.Dock = DockStyle.Fill;
            Controls.Add(grid);
            _signIn.Click += (s, e) => SignIntoApplication?.Invoke(this, EventArgs.Empty);
            _password.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; SignIntoApplication?.Invoke(this, EventArgs.Empty); } };
        }

        public event EventHandler SignIntoApplication;

        public string UserName { get { return _user.Text.Trim(); } set { _user.Text = value ?? ""; } }
        public string UserPassword { get { return _password.Text; } set { _password.Text = value ?? ""; } }
        public bool ExclusiveSignOn { get { return _exclusive.Checked; } set { _exclusive.Checked = value; } }
        /// <summary>True when the connection settings are to be saved after signing in.</summary>
        public bool CanSaveSettings { get { return _save.Checked; } set { _save.Checked = value; } }
        /// <summary>When true the start page signs in by itself at start-up.</summary>
        public bool AutoStart { get; set; }

        public void SetFocus() { (UserName.Length == 0 ? _user : _password).Focus(); }

        /// <summary>
        /// Fills the values of the named configuration ("" = the last saved) and gives the names of all saved ones.
        /// Values stay as passed in when there is no such configuration.
        /// </summary>
        public List<string> LoadSettings(ref string serverName, ref string databaseName, ref string databaseType, ref bool authenticateSQL,
            ref string userID, ref string password, ref string ipAddress, ref string port, ref string dataSourceName, ref int connectionType,
            ref bool autoStart, ref int timeoutDuration, ref string offlineURL, string configName)
        {
            ConnectionSettings s = ConnectionSettings.Load(configName ?? "");
            if (s != null)
            {
                serverName = s.ServerName; databaseName = s.DatabaseName; databaseType = s.DatabaseType; authenticateSQL = s.AuthenticateSQL;
                userID = s.DatabaseUserID; password = s.DatabasePassword; ipAddress = s.ServerIPAddress; port = s.ServerPort;
                dataSourceName = s.DataSourceName; connectionType = s.ConnectionType; autoStart = s.AutoStart;
                timeoutDuration = s.TimeoutDuration; offlineURL = s.OfflineURL;
            }
            return ConnectionSettings.Names();
        }

        /// <summary>Saves the values as a named configuration (named after the data source, or "database on server") and marks it last used.</summary>
        public void SaveSettings(string serverName, string databaseName, string databaseType, bool authenticateSQL, string userID, string password,
            string ipAddress, string port, string dataSourceName, int connectionType, bool autoStart, int timeoutDuration, string offlineURL)
        {
            new ConnectionSettings
            {
                ServerName = serverName ?? "", DatabaseName = databaseName ?? "", DatabaseType = databaseType ?? "", AuthenticateSQL = authenticateSQL,
                DatabaseUserID = userID ?? "", DatabasePassword = password ?? "", ServerIPAddress = ipAddress ?? "", ServerPort = port ?? "",
                DataSourceName = dataSourceName ?? "", ConnectionType = connectionType, AutoStart = autoStart, TimeoutDuration = timeoutDuration,
                OfflineURL = offlineURL ?? ""
            }.Save();
        }
    }
}
