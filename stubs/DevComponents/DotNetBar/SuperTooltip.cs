// Stand-in for the DevComponents DotNetBar suite, which can't be had here: SuperTooltip, shown through a WinForms ToolTip.
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The header, body and footer of a tooltip.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo()
        {
        }

        /// <summary>
        /// bodyImage and footerImage are dropped here, unlike DotNetBar's SuperTooltipInfo, which
        /// shows them; the tooltip here is plain text only.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            Color = color;
        }

        /// <summary>
        /// A hidden header or footer loses its text here, and customSize is ignored, whereas
        /// DotNetBar keeps the text and applies the size.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
            : this(headerVisible ? headerText : null, footerVisible ? footerText : null, bodyText, bodyImage, footerImage, color)
        {
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public eTooltipColor Color { get; set; }

        internal string ToText()
        {
            return string.Join("\r\n\r\n", new[] { HeaderText, BodyText, FooterText }.Where(t => !string.IsNullOrEmpty(t)));
        }
    }

    /// <summary>Shows rich tooltips for controls (as plain WinForms tooltips) and items.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip tip = new ToolTip();

        public SuperTooltipInfo DefaultTooltipSettings { get; set; } = new SuperTooltipInfo();

        public bool ShowTooltipImmediately
        {
            get { return tip.InitialDelay == 0; }
            set { tip.InitialDelay = value ? 0 : 500; }
        }

        public void SetSuperTooltip(Component component, SuperTooltipInfo info)
        {
            string text = info == null ? null : info.ToText();
            if (component is Control c) tip.SetToolTip(c, text);
            else if (component is BaseItem item) item.Tooltip = text;
        }

        /// <summary>Hides the tooltip showing now.</summary>
        public void HideTooltip()
        {
            tip.Active = false;
            tip.Active = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
