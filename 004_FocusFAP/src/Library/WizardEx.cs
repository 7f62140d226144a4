using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Library
{
    /// <summary>
    /// Back, Next, Finish and Cancel buttons that step through the pages of a tab control. Next asks
    /// <see cref="NextButtonClicked"/> first (a handler may cancel); Finish raises <see cref="FinishButtonClicked"/>.
    /// </summary>
    public class WizardEx : UserControl
    {
        private readonly Button _back = new Button { Text = "< Back", Size = new Size(80, 26) };
        private readonly Button _next = new Button { Text = "Next >", Size = new Size(80, 26) };
        private readonly Button _finish = new Button { Text = "Finish", Size = new Size(80, 26) };
        private readonly Button _cancel = new Button { Text = "Cancel", Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
        private UltraTabControl _tabs;

        public WizardEx()
        {
            Size = new Size(360, 34);
            Controls.AddRange(new Control[] { _back, _next, _finish, _cancel });
            _back.Click += (s, e) => MovePrevious();
            _next.Click += (s, e) => { var c = new CancelEventArgs(); NextButtonClicked?.Invoke(this, c); if (!c.Cancel) MoveNext(); };
            _finish.Click += (s, e) => FinishButtonClicked?.Invoke(this, EventArgs.Empty);
            _cancel.Click += (s, e) => { var f = FindForm(); if (f != null) { if (f.Modal) f.DialogResult = DialogResult.Cancel; f.Close(); } };
            Layout += (s, e) =>
            {
                int x = Width - 4;
                foreach (var b in new[] { _cancel, _finish, _next, _back }) { x -= b.Width + 4; b.Location = new Point(x, Math.Max(0, (Height - b.Height) / 2)); }
            };
        }

        public event CancelEventHandler NextButtonClicked;
        public event EventHandler FinishButtonClicked;

        /// <summary>When true Next (or Finish on the last page) is the form's accept button.</summary>
        public bool FormAcceptButton { get; set; }

        /// <summary>The tab control whose pages are the wizard's steps.</summary>
        public UltraTabControl TabControl
        {
            get { return _tabs; }
            set
            {
                if (_tabs != null) _tabs.SelectedTabChanged -= Tabs_Changed;
                _tabs = value;
                if (_tabs != null) _tabs.SelectedTabChanged += Tabs_Changed;
                UpdateButtons();
            }
        }

        private void Tabs_Changed(object sender, SelectedTabChangedEventArgs e) { UpdateButtons(); }

        private int Index => _tabs?.SelectedTab?.Index ?? 0;
        private int Count => _tabs?.Tabs.Count ?? 0;

        public void MoveNext() { if (_tabs != null && Index + 1 < Count) _tabs.SelectedTab = _tabs.Tabs[Index + 1]; UpdateButtons(); }
        public void MovePrevious() { if (_tabs != null && Index > 0) _tabs.SelectedTab = _tabs.Tabs[Index - 1]; UpdateButtons(); }

        /// <summary>Hides Back, Next and Finish, so no step can be taken or submitted again (Cancel stays).</summary>
        public void HideNavigationButtons()
        {
            _back.Visible = _next.Visible = _finish.Visible = false;
        }

        private void UpdateButtons()
        {
            bool last = Index >= Count - 1;
            _back.Enabled = Index > 0;
            _next.Enabled = !last;
            _finish.Enabled = last;
            var f = FindForm();
            if (f != null && FormAcceptButton) { f.AcceptButton = last ? _finish : _next; f.CancelButton = _cancel; }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); UpdateButtons(); }
    }
}
