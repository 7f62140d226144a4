/*
 * A popup control that asks for a password twice and publishes it only when both entries match.
 * Both boxes start with the given password, so pressing OK without changes returns it as it was.
 * On a match it raises OkButtonClicked with a Tupple carrying the password as its second argument,
 * marks a modal host OK, and then closes the window through OkCloseUI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;

namespace Library
{
    /// <summary>
    /// Password entry popup: the password typed twice; OK raises <see cref="OkButtonClicked"/> with the new password as
    /// e.Text when both agree, then closes the window.
    /// </summary>
    public class PasswordEntry : UserControl
    {
        private readonly TextBox _password = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox _confirm = new TextBox { UseSystemPasswordChar = true };
        private readonly OkCloseUI _buttons = new OkCloseUI { Dock = DockStyle.Bottom, FormAcceptButton = true };

        public PasswordEntry(string password)
        {
            Size = new Size(380, 110);
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            grid.Controls.Add(new Label { Text = "Password:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            grid.Controls.Add(_password, 1, 0);
            grid.Controls.Add(new Label { Text = "Confirm password:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            grid.Controls.Add(_confirm, 1, 1);
            _password.Dock = _confirm.Dock = DockStyle.Fill;
            // Both boxes start with the same value, so an untouched pair always passes the
            // comparison; null becomes empty.
            _password.Text = _confirm.Text = password ?? "";
            Controls.Add(grid);
            Controls.Add(_buttons);
            _buttons.OkButtonClicked += (s, e) =>
            {
                // On a mismatch a warning is shown and the window stays open for correction.
                if (_password.Text != _confirm.Text)
                {
                    MessageBox.Show("The two passwords differ.", "Password entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                OkButtonClicked?.Invoke(this, new Tupple("", _password.Text));
                var f = FindForm();
                // DialogResult is set only for a modal host so a ShowDialog caller sees OK; a
                // modeless host is simply closed.
                if (f != null && f.Modal) f.DialogResult = DialogResult.OK;
                _buttons.CloseWindow();
            };
        }

        /// <summary>Raised when OK is pressed with both entries equal; e.Text is the password.</summary>
        public event EventHandler<Tupple> OkButtonClicked;
    }
}
