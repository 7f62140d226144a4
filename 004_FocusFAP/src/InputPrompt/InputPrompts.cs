/*
 * Builds and runs a small modal dialog around an editor control the caller supplies, then reads
 * the answer back from it. Each public Input method first pushes the entry type, default value and
 * limits into the editor through whichever shape it has (IPromptEditor, EntryPack or a plain
 * control's Text), and then calls Show. Show lays out the message, the editor and the buttons, and
 * keeps the dialog open until OK passes the editor's validation. It returns GetValue's result, or
 * null on Cancel. The editor is only borrowed: Show removes it from the form before the form is
 * disposed, so the caller's editor is not disposed with it.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EventClasses;
using Library;

namespace InputPrompt
{
    /// <summary>
    /// Modal prompts: a message above an editor with OK and Cancel. Each returns the editor's value on OK and null
    /// when cancelled. The editor is an <see cref="IPromptEditor"/> (such as <see cref="InputPrompter"/>), an
    /// <see cref="EntryPack"/> or any control whose Text is the answer.
    /// </summary>
    public static class InputPrompts
    {
        /// <summary>
        /// Short overload: the null title makes Show fall back to the product name, and the null
        /// owner lets the active form own the dialog.
        /// </summary>
        public static string InputText(Control editor, string prompt, string defaultValue = "", int maxLength = 0)
        {
            return InputText(editor, prompt, defaultValue, maxLength, null, null);
        }

        /// <summary>Asks for a text with the dialog titled <paramref name="title"/> and shown over <paramref name="owner"/> (null: the active form).</summary>
        public static string InputText(Control editor, string prompt, string defaultValue, int maxLength, string title, IWin32Window owner)
        {
            Prepare(editor, EntryType.Text, defaultValue, null);
            // A maxLength of zero or less leaves the editor's own limit alone. A positive one goes
            // to either kind of editor, through the IPromptEditor setter or the EntryPack
            // property.
            if (maxLength > 0) (editor as IPromptEditor)?.SetMaximumLength(maxLength);
            if (maxLength > 0 && editor is EntryPack ep) ep.MaximumLength = maxLength;
            return Show(editor, prompt, title, owner);
        }

        /// <summary>
        /// The answer comes back as the editor's value string, not a bool. The check label reaches
        /// only an EntryPack editor, because Prepare sets LabelText on that type alone.
        /// </summary>
        public static string InputBoolean(Control editor, string prompt, string defaultValue, string checkLabel)
        {
            Prepare(editor, EntryType.CheckBox, defaultValue, checkLabel);
            return Show(editor, prompt, null);
        }

        public static string InputDate(Control editor, string prompt, string defaultValue = "", string title = null)
        {
            Prepare(editor, EntryType.Date, defaultValue, null);
            return Show(editor, prompt, title);
        }

        /// <summary>
        /// Unlike the other prompts, no entry type is set here, so the editor keeps whatever kind
        /// it already is. A plain control that is neither type keeps its Text untouched.
        /// </summary>
        public static string InputCombobox(Control editor, string prompt, string defaultValue, string title)
        {
            if (editor is IPromptEditor p) p.DefaultValue = defaultValue;
            else if (editor is EntryPack ep) ep.Value = defaultValue;
            return Show(editor, prompt, title);
        }

        public static string InputBox(Control editor, string prompt, string title, string defaultValue)
        {
            // A null default leaves the editor's current value in place, so a caller can preload
            // it. An empty string, by contrast, clears it.
            if (defaultValue != null)
            {
                if (editor is IPromptEditor p) p.DefaultValue = defaultValue;
                else SetValue(editor, defaultValue);
            }
            return Show(editor, prompt, title);
        }

        /// <summary>Asks for a record criteria (SQL condition) with a finder over the given table.</summary>
        public static string InputCriteria(Control editor, string prompt, string defaultValue, FinderPadType style, string srcTable, string codeField, string descriptionField)
        {
            // Only an IPromptEditor gets the criteria entry type and the finder source, both set
            // before DefaultValue. Any other editor just receives the default as its value.
            if (editor is IPromptEditor p)
            {
                p.EntryType = EntryType.CriteriaBox;
                p.SetFinderboxValues(style, srcTable, codeField, descriptionField, null, "");
                p.DefaultValue = defaultValue;
            }
            else SetValue(editor, defaultValue);
            return Show(editor, prompt, null);
        }

        /// <summary>
        /// An IPromptEditor gets both the entry type and the default; any other editor only gets
        /// the default written as its value, so the type is ignored for it. The label is applied
        /// only when it is non-empty and the editor is an EntryPack.
        /// </summary>
        private static void Prepare(Control editor, EntryType type, string defaultValue, string label)
        {
            if (editor is IPromptEditor p)
            {
                p.EntryType = type;
                p.DefaultValue = defaultValue;
            }
            else SetValue(editor, defaultValue);
            if (!string.IsNullOrEmpty(label) && editor is EntryPack ep) ep.LabelText = label;
        }

        /// <summary>
        /// Null becomes an empty string. An EntryPack takes the value through Value, any other
        /// control through Text.
        /// </summary>
        private static void SetValue(Control editor, string value)
        {
            if (editor is EntryPack ep) ep.Value = value ?? "";
            else if (editor != null) editor.Text = value ?? "";
        }

        /// <summary>
        /// Checks run in the same order as in Prepare and SetValue, so a value is read back through
        /// the same path it was written.
        /// </summary>
        private static string GetValue(Control editor)
        {
            if (editor is IPromptEditor p) return p.Value;
            if (editor is EntryPack ep) return ep.Value;
            return editor.Text;
        }

        /// <summary>Turns the simple HTML the callers put in messages (br, b) into plain text.</summary>
        public static string PlainText(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            // br tags, with or without a slash and in any case, become CRLF first, then every
            // other tag is dropped, then entities are decoded. For example "Name:", a br, then
            // "A&amp;B" in bold gives "Name:" CRLF "A&B". Because decoding comes last, a decoded
            // &lt; is never stripped as a tag.
            string s = Regex.Replace(html, @"<br\s*/?>", "\r\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            return System.Net.WebUtility.HtmlDecode(s);
        }

        private static string Show(Control editor, string prompt, string title, IWin32Window owner = null)
        {
            // An IPromptEditor gives its own DefaultControlSize. An EntryPack other than a check
            // box gets width 300 at its current height. Anything else keeps its present size.
            Size size = editor is IPromptEditor p ? p.DefaultControlSize : (editor is EntryPack ep && ep.Kind != EntryKind.CheckBox ? new Size(300, ep.Height) : editor.Size);
            // A zero or negative dimension, such as an editor not yet sized, falls back to 300 by
            // 24.
            if (size.Width <= 0 || size.Height <= 0) size = new Size(300, 24);
            using (var form = new Form())
            {
                form.Text = string.IsNullOrEmpty(title) ? Application.ProductName : title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                // The dialog is at least 360 wide, otherwise the editor width plus 12 on each
                // side: a 400-wide editor gives 424.
                int width = Math.Max(360, size.Width + 24);
                // A maximum height of 0 lets the label wrap at the inner width and grow downward.
                // PreferredSize below then yields the wrapped height, which places the editor.
                var message = new Label { Text = PlainText(prompt), Location = new Point(12, 12), MaximumSize = new Size(width - 24, 0), AutoSize = true };
                form.Controls.Add(message);
                int top = 12 + message.PreferredSize.Height + 10;
                editor.Location = new Point(12, top);
                editor.Size = size;
                form.Controls.Add(editor);
                // OK has DialogResult None so a click does not close the dialog by itself; the
                // Click handler sets OK only after validation passes.
                var ok = new Button { Text = "OK", DialogResult = DialogResult.None, Size = new Size(80, 26) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Size = new Size(80, 26) };
                int btop = top + size.Height + 12;
                // The buttons hug the right edge: with width 360, OK starts at 184 and Cancel at
                // 270, ending 10 short of the edge.
                ok.Location = new Point(width - 176, btop);
                cancel.Location = new Point(width - 90, btop);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                // Enter runs the same validating OK click, and Escape closes with Cancel.
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.ClientSize = new Size(width, btop + 38);
                ok.Click += (s, e) =>
                {
                    // A failed validation keeps the dialog open, and an error box appears only if
                    // the editor supplied a message. Editors that are not IPromptEditor are never
                    // validated.
                    if (editor is IPromptEditor pe && !pe.ValidateAndProcessEntries())
                    {
                        if (!string.IsNullOrEmpty(pe.ErrorMessage)) MessageBox.Show(form, PlainText(pe.ErrorMessage), form.Text);
                        return;
                    }
                    form.DialogResult = DialogResult.OK;
                };
                // Without an explicit owner, the currently active form, if any, owns the dialog.
                DialogResult r = form.ShowDialog(owner ?? Form.ActiveForm);
                string result = r == DialogResult.OK ? GetValue(editor) : null;
                // The value is read before the editor is removed. The removal keeps the form's
                // disposal from disposing the caller's editor.
                form.Controls.Remove(editor);
                return result;
            }
        }
    }
}
