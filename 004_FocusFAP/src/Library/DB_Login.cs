/*
 * Collects the settings for a database connection in a two-column grid and turns them into a
 * connection string through DatabaseHandlers.BuildConnectionString. The three EnableLogin flags
 * decide which connection kinds the drop-down offers, and the chosen kind decides whether address
 * and port can be edited. The OK button only raises OkButtonClicked and starts hidden. The Create
 * button connects to the server without a database, creates the one named, and runs the SQL files
 * from the application's db folder against it. Text values are trimmed when read, except the
 * password.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Commons;
using Database;
using FocusFAPInterfaces;
using MySqlConnector;
using Utilities;

namespace Library
{
    /// <summary>
    /// The database connection settings of the sign-in: how the server is reached (local, network or cloud), server
    /// name, address and port, database, user and password, data source name and time-out, with an OK button that
    /// raises <see cref="OkButtonClicked"/> and a Create button for a new database.
    /// </summary>
    public class DB_Login : UserControl
    {
        private readonly ComboBox _type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox _server = new TextBox(), _address = new TextBox(), _port = new TextBox(), _database = new TextBox(),
            _user = new TextBox(), _password = new TextBox { UseSystemPasswordChar = true }, _dsn = new TextBox();
        private readonly CheckBox _windowsAuth = new CheckBox { Text = "Windows authentication", AutoSize = true };
        /// <summary>
        /// Seconds, held between 5 and 86400 and starting at 600.
        /// </summary>
        private readonly NumericUpDown _timeout = new NumericUpDown { Minimum = 5, Maximum = 86400, Value = 600 };
        private readonly Button _ok = new Button { Text = "OK", Size = new Size(80, 26) };
        private readonly Button _create = new Button { Text = "Create...", Size = new Size(80, 26) };
        /// <summary>
        /// The connection kinds FillTypes offers; all three start on.
        /// </summary>
        private bool _ce = true, _ip = true, _cloud = true;

        public DB_Login()
        {
            Size = new Size(334, 317);
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(4) };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            int row = 0;
            // Each call puts a caption in column 0 and the control, filling its cell, in column 1
            // of the next row.
            Action<string, Control> add = (caption, c) =>
            {
                grid.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
                c.Dock = DockStyle.Fill;
                grid.Controls.Add(c, 1, row++);
            };
            add("Connection:", _type);
            add("Server name:", _server);
            add("IP address:", _address);
            add("Port:", _port);
            add("Database:", _database);
            // The check box takes a row of its own with no caption.
            grid.Controls.Add(_windowsAuth, 1, row++);
            add("User ID:", _user);
            add("Password:", _password);
            add("Data source:", _dsn);
            add("Time-out (s):", _timeout);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(_ok);
            buttons.Controls.Add(_create);
            grid.Controls.Add(buttons, 1, row);
            Controls.Add(grid);
            // Hidden until a host sets VisibleOkButton.
            _ok.Visible = false;
            // The list is filled before the SelectedIndexChanged handler is attached, so the first
            // selection does not run ApplyType. Address and port stay enabled until the type
            // changes or ConnectionType is set.
            FillTypes();
            _type.SelectedIndexChanged += (s, e) => ApplyType();
            // Windows authentication disables the user and password boxes. Their text is kept and
            // is still passed on by ConnectionString.
            _windowsAuth.CheckedChanged += (s, e) => _user.Enabled = _password.Enabled = !_windowsAuth.Checked;
            _ok.Click += (s, e) => OkButtonClicked?.Invoke(this, EventArgs.Empty);
            _create.Click += (s, e) => CreateDatabase();
        }

        public event EventHandler OkButtonClicked;

        #region Connection types
        private void FillTypes()
        {
            // The current choice is kept if its kind is still offered; otherwise the first offered
            // kind is chosen. With no kind offered, nothing is selected.
            var current = _type.SelectedItem;
            _type.Items.Clear();
            if (_ce) _type.Items.Add(ConnectionTypes.Local);
            if (_ip) _type.Items.Add(ConnectionTypes.Network);
            if (_cloud) _type.Items.Add(ConnectionTypes.Cloud);
            if (current != null && _type.Items.Contains(current)) _type.SelectedItem = current;
            else if (_type.Items.Count > 0) _type.SelectedIndex = 0;
        }

        private void ApplyType()
        {
            // Only the network kind uses address and port.
            bool network = ConnectionType == ConnectionTypes.Network;
            _address.Enabled = _port.Enabled = network;
            _dsn.Enabled = EnableLogin_DSN;
        }

        public bool EnableLogin_CE { get { return _ce; } set { _ce = value; FillTypes(); } }
        public bool EnableLogin_IP { get { return _ip; } set { _ip = value; FillTypes(); } }
        public bool EnableLogin_Cloud { get { return _cloud; } set { _cloud = value; FillTypes(); } }
        /// <summary>
        /// Backed by the text box's Enabled state rather than a field of its own.
        /// </summary>
        public bool EnableLogin_DSN { get { return _dsn.Enabled; } set { _dsn.Enabled = value; } }

        public ConnectionTypes ConnectionType
        {
            // When nothing is selected, the kind reads as Local.
            get { return _type.SelectedItem is ConnectionTypes t ? t : ConnectionTypes.Local; }
            set
            {
                // A kind switched off by the EnableLogin flags is added back when set here. A
                // later FillTypes drops it again.
                if (!_type.Items.Contains(value)) _type.Items.Add(value);
                _type.SelectedItem = value;
                ApplyType();
            }
        }
        #endregion

        #region Values
        public string ServerName { get { return _server.Text.Trim(); } set { _server.Text = value ?? ""; } }
        public string ServerIPAddress { get { return _address.Text.Trim(); } set { _address.Text = value ?? ""; } }
        public string ServerPort { get { return _port.Text.Trim(); } set { _port.Text = value ?? ""; } }
        public string DatabaseName { get { return _database.Text.Trim(); } set { _database.Text = value ?? ""; } }
        public string DatabaseType { get; set; } = "";
        /// <summary>True to sign in with the Windows account rather than a database user.</summary>
        public bool AuthenticateSQL { get { return _windowsAuth.Checked; } set { _windowsAuth.Checked = value; } }
        public string DatabaseUserID { get { return _user.Text.Trim(); } set { _user.Text = value ?? ""; } }
        public string DatabasePassword { get { return _password.Text; } set { _password.Text = value ?? ""; } }
        public string DataSourceName { get { return _dsn.Text.Trim(); } set { _dsn.Text = value ?? ""; } }
        /// <summary>
        /// Out-of-range values are clamped: 2 becomes 5 and 100000 becomes 86400.
        /// </summary>
        public int TimeoutDuration { get { return (int)_timeout.Value; } set { _timeout.Value = Math.Max(_timeout.Minimum, Math.Min(_timeout.Maximum, value)); } }
        public bool VisibleOkButton { get { return _ok.Visible; } set { _ok.Visible = value; } }
        public bool VisibleCreateButton { get { return _create.Visible; } set { _create.Visible = value; } }
        /// <summary>The host's helper for the page's static calls (kept for the host).</summary>
        public object StaticMethodHandler { get; set; }
        /// <summary>The host's web service for cloud sign-in (kept for the host).</summary>
        public object FAPService { get; set; }

        /// <summary>The connection string of these values (the server by address and port, else by name; 3306 by default).</summary>
        public string ConnectionString
        {
            get { return DatabaseHandlers.BuildConnectionString(ServerName, ServerIPAddress, ServerPort, DatabaseName, DatabaseUserID, DatabasePassword, TimeoutDuration); }
        }
        #endregion

        /// <summary>
        /// Creates the database named here on the server given here, then its tables and first rows from db/schema.sql and
        /// db/seed.sql beside the program (statements end with ';' at a line end). An existing database is left alone.
        /// </summary>
        private void CreateDatabase()
        {
            string name = DatabaseName;
            // The name is put straight into the CREATE DATABASE text, so only letters, digits and
            // underscores are accepted. An empty name fails the pattern as well.
            if (!Regex.IsMatch(name, "^[A-Za-z0-9_]+$"))
            {
                ErrorLogger.Prompt("Please enter a database name of letters, digits and underscores only.");
                return;
            }
            try
            {
                // Connects with an empty database name, since the database does not exist yet.
                using (MySqlConnection c = new MySqlConnection(DatabaseHandlers.BuildConnectionString(ServerName, ServerIPAddress, ServerPort, "", DatabaseUserID, DatabasePassword, TimeoutDuration)))
                {
                    c.Open();
                    new MySqlCommand("CREATE DATABASE `" + name + "`", c).ExecuteNonQuery();
                    // Switches the open connection to the new database so the script statements
                    // run inside it.
                    c.ChangeDatabase(name);
                    // The schema runs before the seed, so the tables exist before rows go in.
                    foreach (string file in new[] { "schema.sql", "seed.sql" })
                    {
                        // Splits on a semicolon followed only by spaces or tabs before a line end,
                        // and a semicolon elsewhere on a line stays in its statement. For example,
                        // "CREATE TABLE a (x INT);\nINSERT INTO a VALUES (1);" gives two
                        // statements and an empty tail.
                        foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(CommonRoutines.ApplicationPath, "db", file)), @";[ \t]*\r?$", RegexOptions.Multiline))
                        {
                            // Blank pieces, such as the text after the last semicolon, are
                            // skipped.
                            if (sql.Trim().Length > 0) new MySqlCommand(sql, c).ExecuteNonQuery();
                        }
                    }
                }
                ErrorLogger.Prompt("The database '" + name + "' has been created; sign in to it to make its first company.");
            }
            catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.DatabaseCreateExists)
            {
                // Only the exists error is handled this way. CREATE DATABASE is the first
                // statement, so nothing else has run and the scripts are not applied.
                ErrorLogger.Prompt("The database '" + name + "' already exists; it has been left as it is.");
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing script file or a failing statement, goes to
                // HandleError. Statements that ran before it are not undone here.
                ex.HandleError();
            }
        }
    }
}
