// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the wizard (pages shown one at a time, with Back/Next/Finish/Cancel).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The page left and the page shown.</summary>
    public class WizardPageChangeEventArgs : EventArgs
    {
        public WizardPageChangeEventArgs(WizardPage oldPage, WizardPage newPage)
        {
            OldPage = oldPage;
            NewPage = newPage;
        }

        public WizardPage OldPage { get; }
        public WizardPage NewPage { get; set; }
    }

    /// <summary>A page change that a handler may cancel or redirect (NewPage).</summary>
    public class WizardCancelPageChangeEventArgs : WizardPageChangeEventArgs
    {
        public WizardCancelPageChangeEventArgs(WizardPage oldPage, WizardPage newPage) : base(oldPage, newPage)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);
    public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

    /// <summary>A page of a wizard.</summary>
    public class WizardPage : PanelControl
    {
        public bool AntiAlias { get; set; }
        public eWizardButtonState BackButtonEnabled { get; set; }
        public eWizardButtonState BackButtonVisible { get; set; }
        public eWizardButtonState CancelButtonVisible { get; set; }
        public eWizardButtonState FinishButtonEnabled { get; set; }
        public eWizardButtonState NextButtonEnabled { get; set; }
        public eWizardButtonState NextButtonVisible { get; set; }
        public bool InteriorPage { get; set; } = true;
        public string PageDescription { get; set; }
        public Image PageHeaderImage { get; set; }
        public string PageTitle { get; set; }
    }

    /// <summary>The pages of a wizard.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;

        internal WizardPageCollection(Wizard owner)
        {
            this.owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage p in pages) Add(p);
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            owner.AddPage(item);
        }
    }

    /// <summary>
    /// Shows its pages one at a time under a header (page title and description), with Back, Next, Finish
    /// and Cancel buttons below. Page changes can be cancelled in WizardPageChanging.
    /// </summary>
    public class Wizard : UserControl
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 60 };
        private readonly Label title = new Label { Location = new Point(8, 6), AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Location = new Point(20, 28), AutoSize = true };
        private readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button back = new Button { Text = "< Back" };
        private readonly Button next = new Button { Text = "Next >" };
        private readonly Button finish = new Button { Text = "Finish" };
        private readonly Button cancel = new Button { Text = "Cancel" };
        private WizardPage selected;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            header.Controls.Add(title);
            header.Controls.Add(description);
            footer.Controls.AddRange(new Control[] { cancel, finish, next, back });
            Controls.Add(header);
            Controls.Add(footer);
            back.Click += delegate { NavigateBack(); };
            next.Click += delegate { NavigateNext(); };
            finish.Click += delegate { FinishButtonClick?.Invoke(this, new CancelEventArgs()); };
            cancel.Click += delegate { CancelButtonClick?.Invoke(this, new CancelEventArgs()); };
        }

        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event WizardPageChangeEventHandler WizardPageChanged;
        public event WizardCancelPageChangeEventHandler WizardPageChanging;

        public WizardPageCollection WizardPages { get; }
        /// <summary>
        /// The header and footer styles, the header image settings, HeaderDescriptionFont,
        /// HeaderDescriptionVisible and the indents are only kept in this stub and never reach the
        /// header or footer, while DotNetBar draws the header and footer with them. Only
        /// HeaderCaptionFont and HeaderHeight act here, through the title label and the header
        /// panel.
        /// </summary>
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public eWizardStyle ButtonStyle { get; set; }
        public eWizardFormAcceptButton FormAcceptButton { get; set; }
        public eWizardFormCancelButton FormCancelButton { get; set; }
        public Font HeaderDescriptionFont { get; set; }
        public int HeaderDescriptionIndent { get; set; }
        public bool HeaderDescriptionVisible { get; set; } = true;
        public Image HeaderImage { get; set; }
        public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
        public Size HeaderImageSize { get; set; }
        public bool HeaderImageVisible { get; set; }
        public int HeaderTitleIndent { get; set; }
        /// <summary>
        /// This stub has no Help button, so HelpButtonVisible changes nothing, unlike DotNetBar,
        /// whose wizard shows a Help button when this is set.
        /// </summary>
        public bool HelpButtonVisible { get; set; }

        public string CancelButtonText
        {
            get { return cancel.Text; }
            set { cancel.Text = value; }
        }

        public string FinishButtonText
        {
            get { return finish.Text; }
            set { finish.Text = value; }
        }

        public int FinishButtonTabIndex
        {
            get { return finish.TabIndex; }
            set { finish.TabIndex = value; }
        }

        public Font HeaderCaptionFont
        {
            get { return title.Font; }
            set { title.Font = value; }
        }

        public int HeaderHeight
        {
            get { return header.Height; }
            set { header.Height = value; }
        }

        /// <summary>The page shown; setting it shows that page without asking WizardPageChanging.</summary>
        public WizardPage SelectedPage
        {
            get { return selected; }
            set
            {
                WizardPage old = selected;
                Show(value);
                if (old != value) WizardPageChanged?.Invoke(this, new WizardPageChangeEventArgs(old, value));
            }
        }

        private void Show(WizardPage page)
        {
            selected = page;
            foreach (WizardPage p in WizardPages) p.Visible = p == page;
            if (page != null)
            {
                title.Text = page.PageTitle;
                description.Text = page.PageDescription;
                header.Visible = page.InteriorPage;
            }
            UpdateButtons();
        }

        public void NavigateNext()
        {
            int i = WizardPages.IndexOf(selected);
            if (i + 1 < WizardPages.Count) Navigate(WizardPages[i + 1]);
        }

        public void NavigateBack()
        {
            int i = WizardPages.IndexOf(selected);
            if (i > 0) Navigate(WizardPages[i - 1]);
        }

        private void Navigate(WizardPage page)
        {
            WizardCancelPageChangeEventArgs e = new WizardCancelPageChangeEventArgs(selected, page);
            WizardPageChanging?.Invoke(this, e);
            if (!e.Cancel && e.NewPage != null) SelectedPage = e.NewPage;
        }

        internal void AddPage(WizardPage page)
        {
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            page.BringToFront();
            // The first page shows at once, without a page-change event; each page added may enable Next.
            if (selected == null) Show(page);
            else page.Visible = false;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            int i = WizardPages.IndexOf(selected);
            bool last = i == WizardPages.Count - 1;
            back.Visible = selected == null || selected.BackButtonVisible != eWizardButtonState.False;
            back.Enabled = i > 0 && (selected == null || selected.BackButtonEnabled != eWizardButtonState.False);
            next.Visible = selected == null || selected.NextButtonVisible != eWizardButtonState.False;
            next.Enabled = !last && (selected == null || selected.NextButtonEnabled != eWizardButtonState.False);
            finish.Enabled = selected == null || selected.FinishButtonEnabled == eWizardButtonState.True
                || (selected.FinishButtonEnabled == eWizardButtonState.Auto && last);
            cancel.Visible = selected == null || selected.CancelButtonVisible != eWizardButtonState.False;
        }
    }
}
