using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using Database;
using FocusFAPInterfaces;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// What the tests share: the database made by db/, a company of the test's own behind the licence check, the main
    /// window signed in, reflection into screens, modal windows, answers to the program's questions and the error log.
    /// </summary>
    internal static class Harness
    {
        internal const string Connection = "launcher-tests";

        /// <summary>Connects as the sign-in does, to company <paramref name="company"/> as <paramref name="user"/>.</summary>
        internal static DatabaseHandlers Connect(int company = 1, string user = "")
        {
            CommonRoutines.Scheduler_ON = true;
            LauncherTests.SaveConnection(Connection, "nortalor");
            DatabaseHandlers db = new DatabaseHandlers(ConnectionTypes.Local, Connection);
            DatabaseHandlers.CompanyCode = company;
            DatabaseHandlers.USERID = user;
            return db;
        }

        /// <summary>
        /// Company <paramref name="company"/> (not the default one) with an administrator <paramref name="user"/> signed on:
        /// every row of the company is deleted first, so each test class starts from an empty company of its own.
        /// </summary>
        internal static DatabaseHandlers SignOn(int company, string user)
        {
            DatabaseHandlers db = Connect(company, user);
            Wipe(company);
            Sql("INSERT INTO [OpnCompany] ([CompanyCode], [CompanyName], [IsDefault]) VALUES (@p0, @p1, 0)", company, "Company " + company);
            Sql("INSERT INTO [Pwd_Levels] ([Level_No], [CompanyRecNo], [Title], [IsAdmin]) VALUES (@p0, @p0, 'Administrator', 1)", company);
            Sql("INSERT INTO [User_Pass] ([CompanyRecNo], [UserID], [Level_NO], [For_FAP]) VALUES (@p0, @p1, @p0, 1)", company, user);
            Sql("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [LogOnTime], [Workstation]) VALUES (@p0, @p1, 1, NOW(), 'TEST-PC')", company, user);
            SharedRoutines.IsLoggedOn = true;
            return db;
        }

        /// <summary>Deletes the rows of the company from every table that has a CompanyRecNo column (and its OpnCompany row).</summary>
        internal static void Wipe(int company)
        {
            foreach (DataRow table in Rows("SELECT [TABLE_NAME] FROM information_schema.COLUMNS WHERE [TABLE_SCHEMA] = DATABASE() AND [COLUMN_NAME] = 'CompanyRecNo'").Rows)
            {
                Sql("DELETE FROM [" + table[0] + "] WHERE [CompanyRecNo] = @p0", company);
            }
            Sql("DELETE FROM [OpnCompany] WHERE [CompanyCode] = @p0", company);
        }

        /// <summary>The main window as after a sign-on: shown, its menus and commands on.</summary>
        internal static frmMainNew OpenMain()
        {
            frmMainNew main = new frmMainNew();
            main.Show();
            Application.DoEvents();
            Call(main, "EnableMenus", true);
            return main;
        }

        /// <summary>Closes every window the main window holds, and the main window.</summary>
        internal static void CloseMain(frmMainNew main)
        {
            Call(main, "CloseAllWindows", new object[] { null });
            main.Dispose();
        }

        /// <summary>The titles of the main window's open windows.</summary>
        internal static string[] Windows(frmMainNew main)
        {
            Application.DoEvents();
            return main.MdiChildren.Where(f => !f.IsDisposed).Select(f => f.Text).ToArray();
        }

        /// <summary>The first control of the type in the main window's open windows.</summary>
        internal static T Screen<T>(frmMainNew main) where T : Control
        {
            Application.DoEvents();
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).OfType<T>().FirstOrDefault();
        }

        #region Database

        internal static int Sql(string sql, params object[] values)
        {
            using (DbConnection connection = new DatabaseHandlers().CreateConnection())
            using (DbCommand command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        internal static DataTable Rows(string sql, params object[] values)
        {
            using (DbConnection connection = new DatabaseHandlers().CreateConnection())
            using (DbCommand command = Command(connection, sql, values))
            using (DbDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        internal static object Value(string sql, params object[] values)
        {
            DataTable table = Rows(sql, values);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        private static DbCommand Command(DbConnection connection, string sql, object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }

        #endregion

        #region Reflection

        internal static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls the instance method of that name whose parameters take the arguments (null fits any reference).</summary>
        internal static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == name && m.GetParameters().Length == args.Length)
                .First(m => m.GetParameters().Select((p, i) => args[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[i])).All(fits => fits));
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw new Exception(ex.InnerException.Message, ex.InnerException);
            }
        }

        /// <summary>Clicks the button of that name on the screen, as the user does.</summary>
        internal static void Click(Control screen, string button)
        {
            object item = Field<object>(screen, button);
            MethodInfo click = item.GetType().GetMethod("PerformClick", Type.EmptyTypes) ?? item.GetType().GetMethod("RaiseClick", Type.EmptyTypes);
            click.Invoke(item, null);
            Application.DoEvents();
        }

        #endregion

        #region Modal windows and questions

        /// <summary>Runs the action while a modal window is up: checks and closes the first window titled so.</summary>
        internal static void WhileModal(string title, Action<Form> check, Action open)
        {
            Exception failure = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == title && x.Visible);
                if (f == null) { return; }
                timer.Stop();
                seen = true;
                try { check(f); } catch (Exception ex) { failure = ex; }
                f.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            Assert.True(seen, title + " never showed");
            if (failure != null) { throw new Exception(failure.Message, failure); }
        }

        /// <summary>Runs the action while a modal window holding a control of the type is up: acts on the control, then closes the window.</summary>
        internal static void WhileDialog<T>(Action<T> act, Action open) where T : Control
        {
            Exception failure = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                T ctl = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && Shown(f)).SelectMany(Descendants).OfType<T>().FirstOrDefault();
                if (ctl == null) { return; }
                timer.Stop();
                seen = true;
                Form f = ctl.FindForm();
                try { act(ctl); } catch (Exception ex) { failure = ex; }
                if (f.Visible) { f.Close(); }
            };
            timer.Start();
            open();
            timer.Dispose();
            Assert.True(seen, typeof(T).Name + " never showed");
            if (failure != null) { throw new Exception(failure.Message, failure); }
        }

        /// <summary>Whether the window has finished loading and is shown (Mono closes no window still loading).</summary>
        private static bool Shown(Form f)
        {
            var shown = typeof(Form).GetField("shown_raised", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return shown == null || (bool)shown.GetValue(f);
        }

        /// <summary>Makes the scheduling screen's job as SchedulerSettings.SaveNewJob does once the licence lets it (it refuses here); its id.</summary>
        internal static int SaveNewJob(SchedulerSettings settings, string contents)
        {
            return (int)new Scheduler().AddNewJob(settings.JobTitle, settings.ScheduleFrequency, settings.ScheduleTime, false, settings.EmailAddresses, contents, false);
        }

        /// <summary>
        /// Runs the action as a user who answers each of the program's questions with <paramref name="button"/> (Yes, No,
        /// OK, Cancel) and acknowledges each message; returns the texts of the questions and messages in the order shown.
        /// </summary>
        internal static string[] Answering(string button, Action act)
        {
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            bool unattended = CommonRoutines.Scheduler_ON;
            CommonRoutines.Scheduler_ON = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().FullName.Contains("MessageBox")).ToArray())
                {
                    Button[] buttons = Descendants(box).OfType<Button>().ToArray();
                    Button answer = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == button) ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                    if (answer == null) { continue; }
                    shown.Add(string.Join(" ", Descendants(box).Where(c => !(c is Button)).Select(c => c.Text).Where(t => t.Length > 0)) +
                        (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? ""));
                    answer.PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
                CommonRoutines.Scheduler_ON = unattended;
            }
            return shown.ToArray();
        }

        internal static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        #endregion

        #region Mail and FTP servers

        /// <summary>
        /// The local SMTP server of db/mail.sh (started when none listens on NORTALOR_MAIL_PORT, default 2525): its port,
        /// and the folder its messages land in (the new/ folder of NORTALOR_MAIL_DIR, default /tmp/nortalor-mail-port).
        /// </summary>
        internal static int MailServer(out string inbox)
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("NORTALOR_MAIL_PORT") ?? "2525");
            string folder = Environment.GetEnvironmentVariable("NORTALOR_MAIL_DIR") ?? "/tmp/nortalor-mail-" + port;
            inbox = Path.Combine(folder, "new");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "db", "mail.sh"))) { dir = Path.GetDirectoryName(dir.TrimEnd('/')); }
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("bash", Path.Combine(dir, "db", "mail.sh")) { UseShellExecute = false };
            start.EnvironmentVariables["NORTALOR_MAIL_PORT"] = port.ToString();
            start.EnvironmentVariables["NORTALOR_MAIL_DIR"] = folder;
            System.Diagnostics.Process.Start(start).WaitForExit(15000);
            return port;
        }

        /// <summary>The texts of the messages the local SMTP server put in its inbox since the time (UTC ticks).</summary>
        internal static string[] MailsSince(string inbox, long since)
        {
            return Directory.GetFiles(inbox).Where(f => File.GetLastWriteTimeUtc(f).Ticks >= since - TimeSpan.TicksPerSecond).Select(File.ReadAllText).ToArray();
        }

        /// <summary>
        /// The local FTP server of db/ftp.sh (started when none listens on NORTALOR_FTP_PORT, default 2000 plus the last three
        /// digits of the database port): its address, and the folder it serves (user nortalor, password nortalor).
        /// </summary>
        internal static string FtpServer(out string folder)
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("NORTALOR_FTP_PORT") ?? (2000 + int.Parse(Environment.GetEnvironmentVariable("NORTALOR_DB_PORT") ?? "3306") % 1000).ToString());
            folder = Environment.GetEnvironmentVariable("NORTALOR_FTP_DIR") ?? "/tmp/nortalor-ftp-" + port;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "db", "ftp.sh"))) { dir = Path.GetDirectoryName(dir.TrimEnd('/')); }
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("bash", Path.Combine(dir, "db", "ftp.sh")) { UseShellExecute = false };
            start.EnvironmentVariables["NORTALOR_FTP_PORT"] = port.ToString();
            start.EnvironmentVariables["NORTALOR_FTP_DIR"] = folder;
            System.Diagnostics.Process.Start(start).WaitForExit(15000);
            return "127.0.0.1:" + port;
        }

        #endregion

        /// <summary>The pages the local print server has logged, waiting (up to 20 s) for more than <paramref name="before"/> when given.</summary>
        internal static int PrintedPages(int before = -1)
        {
            string pages = PageLog;
            System.Diagnostics.Stopwatch wait = System.Diagnostics.Stopwatch.StartNew();
            int count = File.Exists(pages) ? File.ReadAllLines(pages).Length : 0;
            while (count <= before && wait.Elapsed.TotalSeconds < 20)
            {
                System.Threading.Thread.Sleep(100);
                count = File.Exists(pages) ? File.ReadAllLines(pages).Length : 0;
            }
            return count;
        }

        /// <summary>The printers (each once) of the pages logged after the first <paramref name="before"/>, once there are more.</summary>
        internal static string[] PrintersSince(int before)
        {
            PrintedPages(before);
            return File.ReadAllLines(PageLog).Skip(before).Select(l => l.Split(' ')[0]).Distinct().ToArray();
        }

        private static string PageLog
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("NORTALOR_DB_DIR") ?? "/tmp/nortalor-db", "cups", "log", "page_log"); }
        }

        #region Error log

        internal static long LogLength()
        {
            return File.Exists(ErrorLogger.ErrorLogFile) ? new FileInfo(ErrorLogger.ErrorLogFile).Length : 0;
        }

        /// <summary>What was logged after the log had <paramref name="length"/> bytes (LogLength counts bytes, not characters).</summary>
        internal static string LoggedSince(long length)
        {
            // Read while letting the program's threads append to it (Mono refuses a write to a file open without write sharing).
            byte[] log = new byte[0];
            if (File.Exists(ErrorLogger.ErrorLogFile))
            {
                using (FileStream file = new FileStream(ErrorLogger.ErrorLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (MemoryStream read = new MemoryStream())
                {
                    file.CopyTo(read);
                    log = read.ToArray();
                }
            }
            int from = (int)Math.Min(length, log.Length);
            return System.Text.Encoding.UTF8.GetString(log, from, log.Length - from);
        }

        #endregion
    }
}
