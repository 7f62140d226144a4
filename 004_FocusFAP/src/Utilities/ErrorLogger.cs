using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Commons;

namespace Utilities
{
    /// <summary>
    /// Messages, confirmations and tips for the user, and the error log file. While CommonRoutines.Scheduler_ON (unattended)
    /// nothing is shown: messages go to the log and the console error stream, and confirmations answer no.
    /// </summary>
    public static class ErrorLogger
    {
        private static readonly object _lock = new object();

        /// <summary>The error log file in the user's settings folder.</summary>
        public static string ErrorLogFile
        {
            get { return CommonRoutines.LocalDocumentsFolder + "ErrorLog.txt"; }
        }

        #region Log file

        public static void LogError(Exception ex)
        {
            if (ex != null) { LogError(ex.ToString()); }
        }

        /// <summary>Appends a time-stamped line to the error log (and the console error stream when unattended).</summary>
        public static void LogError(string message)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message);
            try
            {
                lock (_lock) { File.AppendAllText(ErrorLogFile, line + Environment.NewLine); }
            }
            catch
            {
                // A log that can't be written must not hide the original error.
            }
            if (CommonRoutines.Scheduler_ON) { Console.Error.WriteLine(line); }
        }

        /// <summary>Opens the error log file with the program the system associates with it.</summary>
        public static void OpenErrorLogFile()
        {
            if (!File.Exists(ErrorLogFile))
            {
                Prompt("The error log is empty.");
                return;
            }
            Process.Start(new ProcessStartInfo(ErrorLogFile) { UseShellExecute = true });
        }

        #endregion

        #region Messages

        /// <summary>Shows the message (simple HTML such as &lt;b&gt; and &lt;br/&gt; is reduced to plain text).</summary>
        public static void Prompt(this string message)
        {
            if (CommonRoutines.Scheduler_ON)
            {
                LogError(PlainText(message));
                return;
            }
            MessageBox.Show(PlainText(message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>OK / Cancel question; Cancel when unattended.</summary>
        public static DialogResult Confirm(this string message)
        {
            if (CommonRoutines.Scheduler_ON)
            {
                LogError(PlainText(message));
                return DialogResult.Cancel;
            }
            return MessageBox.Show(PlainText(message), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>Yes / No question; false when unattended.</summary>
        public static bool ConfirmTrue(this string text)
        {
            return ConfirmTrue(text, csMessageButtons.YesNo);
        }

        public static bool ConfirmTrue(this string message, csMessageButtons buttons)
        {
            if (CommonRoutines.Scheduler_ON)
            {
                LogError(PlainText(message));
                return false;
            }
            MessageBoxButtons mb;
            switch (buttons)
            {
                case csMessageButtons.OK: mb = MessageBoxButtons.OK; break;
                case csMessageButtons.OKCancel: mb = MessageBoxButtons.OKCancel; break;
                default: mb = MessageBoxButtons.YesNo; break;
            }
            DialogResult result = MessageBox.Show(PlainText(message), Application.ProductName, mb, MessageBoxIcon.Question);
            return result == DialogResult.Yes || result == DialogResult.OK;
        }

        /// <summary>Shows the control (an editor) in a dialog titled with the text, with OK and Cancel; true on OK (once an IPromptEditor has applied its entries). Without a control, a Yes / No question.</summary>
        public static bool ConfirmTrue(this string title, object editor)
        {
            if (editor == null) { return ConfirmTrue(title); }
            return Ask(PlainText(title), null, editor, csMessageButtons.OKCancel);
        }

        /// <summary>The question with the control (e.g. an "always" box) below it; true on Yes/OK.</summary>
        public static bool ConfirmTrue(this string message, object editor, csMessageButtons buttons)
        {
            return Ask(Application.ProductName, PlainText(message), editor, buttons);
        }

        private static bool Ask(string title, string message, object editor, csMessageButtons buttons)
        {
            Control content = editor as Control;
            if (content == null) { throw new ArgumentException("The editor to confirm is not a control.", "editor"); }
            if (CommonRoutines.Scheduler_ON)
            {
                LogError(message ?? title);
                return false;
            }
            bool yesNo = buttons == csMessageButtons.YesNo || buttons == csMessageButtons.YES;
            using (Form form = new Form())
            {
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                int top = 8;
                if (!string.IsNullOrEmpty(message))
                {
                    Label label = new Label { Text = message, AutoSize = true, MaximumSize = new System.Drawing.Size(Math.Max(content.Width, 360), 0), Location = new System.Drawing.Point(8, 8) };
                    form.Controls.Add(label);
                    top = label.PreferredSize.Height + 16;
                }
                content.Location = new System.Drawing.Point(8, top);
                form.ClientSize = new System.Drawing.Size(Math.Max(content.Width, 360) + 16, top + content.Height + 48);
                Button ok = new Button { Text = yesNo ? "Yes" : "OK" };
                // An editor of the prompt (IPromptEditor) checks and applies its entries on OK; a refusal keeps it open.
                ok.Click += delegate
                {
                    InputPrompt.IPromptEditor pe = editor as InputPrompt.IPromptEditor;
                    if (pe != null && !pe.ValidateAndProcessEntries())
                    {
                        if (!string.IsNullOrEmpty(pe.ErrorMessage)) { Prompt(pe.ErrorMessage); }
                        return;
                    }
                    form.DialogResult = DialogResult.OK;
                };
                Button cancel = new Button { Text = yesNo ? "No" : "Cancel", DialogResult = DialogResult.Cancel };
                ok.Location = new System.Drawing.Point(form.ClientSize.Width - 170, form.ClientSize.Height - 32);
                cancel.Location = new System.Drawing.Point(form.ClientSize.Width - 88, form.ClientSize.Height - 32);
                form.Controls.AddRange(new Control[] { content, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool result = form.ShowDialog() == DialogResult.OK;
                form.Controls.Remove(content);
                return result;
            }
        }

        /// <summary>A short tip beside the control (logged when unattended or when there's no control to show it on).</summary>
        public static void ShowTip(this string text, object target)
        {
            ShowTip("", text, target);
        }

        public static void ShowTip(this string title, string text, object target)
        {
            Control control = target as Control;
            if (CommonRoutines.Scheduler_ON || control == null || control.IsDisposed)
            {
                LogError(PlainText(string.IsNullOrEmpty(title) ? text : title + ": " + text));
                return;
            }
            // A control on no form (a page not shown) gets no tip, as on Windows, where a tip shows only on the active window.
            if (control.FindForm() == null) { return; }
            ToolTip tip = new ToolTip { ToolTipTitle = PlainText(title), IsBalloon = true };
            tip.Show(PlainText(text), control, control.Width / 2, control.Height / 2, 4000);
            Timer timer = new Timer { Interval = 4500 };
            timer.Tick += delegate { timer.Dispose(); tip.Dispose(); };
            timer.Start();
        }

        #endregion

        /// <summary>The message with line-break tags turned into new lines and other tags removed.</summary>
        public static string PlainText(string message)
        {
            if (string.IsNullOrEmpty(message)) { return ""; }
            string text = Regex.Replace(message, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", ""));
        }
    }
}
