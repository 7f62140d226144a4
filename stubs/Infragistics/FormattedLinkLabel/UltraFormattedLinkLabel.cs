// Stand-in for the Infragistics WinForms control suite, which can't be had here: formatted link label and formatted text editor.
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TreatValueAs { Default, Text, FormattedText, URL }

    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkRef) { LinkRef = linkRef; }
        public string LinkRef { get; }
        public bool OpenLink { get; set; } = true;
        public bool AddToVisitedLinks { get; set; } = true;
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    internal static class FormattedText
    {
        /// <summary>The plain text of formatted text (tags removed, entities decoded).</summary>
        internal static string Plain(object value)
        {
            var s = Convert.ToString(value) ?? string.Empty;
            s = Regex.Replace(s, "<br\\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", string.Empty));
        }

        /// <summary>The first href of formatted text, or null.</summary>
        internal static string Href(object value)
        {
            var m = Regex.Match(Convert.ToString(value) ?? string.Empty, "href\\s*=\\s*['\"]([^'\"]*)['\"]", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }
    }

    /// <summary>A label showing its value as a link; clicking raises LinkClicked with the link's reference.</summary>
    public class UltraFormattedLinkLabel : LinkLabel, ISupportInitialize
    {
        object value;

        public TreatValueAs TreatValueAs { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance LinkAppearance { get; set; } = new Appearance();
        public Appearance VisitedLinkAppearance { get; set; } = new Appearance();
        public Appearance HotTrackLinkAppearance { get; set; } = new Appearance();

        public object Value
        {
            get { return value; }
            // Tags are stripped and the whole plain text becomes one link, unlike Infragistics,
            // which renders the formatting and links only the anchors.
            set { this.value = value; Text = FormattedText.Plain(value); LinkArea = new LinkArea(0, Text.Length); }
        }

        public new event LinkClickedEventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            var args = new LinkClickedEventArgs(FormattedText.Href(value) ?? Text);
            LinkClicked?.Invoke(this, args);
            if (args.AddToVisitedLinks && e.Link != null) e.Link.Visited = true;
            if (args.OpenLink && Uri.TryCreate(args.LinkRef, UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
                System.Diagnostics.Process.Start(uri.ToString());
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A multi-line editor of formatted text; shows and edits the text without its tags.</summary>
    public class UltraFormattedTextEditor : TextBox, ISupportInitialize
    {
        public UltraFormattedTextEditor() { Multiline = true; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceBinding.ToBorder(value); }
        }

        UIElementBorderStyle borderStyle;

        public Appearance Appearance { get; set; } = new Appearance();

        public object Value
        {
            // Value gives back text without tags, so formatting set earlier is lost, unlike
            // Infragistics, where Value keeps the formatted markup.
            get { return Text; }
            set { Text = FormattedText.Plain(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
