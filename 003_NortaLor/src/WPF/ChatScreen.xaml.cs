/*
 * Chat message panel: Clear empties it, then adds a row of start-point links and a header showing
 * the current start date. A link click moves the start date, redraws the panel and raises
 * StartDateChanged so the owner can reload messages from the new date. AddMessage can be called
 * from any thread: it moves the work onto the panel's dispatcher, which appends a
 * sender-and-timestamp line and a read-only rich-text box built from the message's RTF text.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Library;
using Utilities;

namespace NortaLor.WPF
{
    /// <summary>
    /// Interaction logic for ChatScreen.xaml
    /// </summary>
    public partial class ChatScreen : UserControl
    {
        /// <summary>
        /// The numeric values are used as loop indexes and hyperlink tags, and the names become
        /// link text, so "_7_days" is shown as "7 days".
        /// </summary>
        enum StartingPoints
        {
            Yesterday = 0,
            _7_days = 1,
            _30_days = 2,
            _3_months = 3,
            _6_months = 4,
            _9_months = 5,
            _1_year = 6
        }

        /// <summary>
        /// Must equal the number of StartingPoints members; a higher index would cast to an
        /// undefined member, which ResolveStartPoint turns into today.
        /// </summary>
        const int _MAX_POINTS = 7;

        public event EventHandler StartDateChanged;
        /// <summary>
        /// Starts at today, which no start point resolves to, so every link is clickable at first.
        /// </summary>
        DateTime _startDate = DateTime.Today;

        public ChatScreen()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(ChatScreen_Loaded);
        }

        void ChatScreen_Loaded(object sender, RoutedEventArgs e)
        {
            this.Clear();
        }

        delegate void AddMessageDelegate(ChatMessagePacket pack);

        #region << Properties >>
        /// <summary>
        ///    The current Date to start messages from
        /// </summary>
        internal DateTime StartDate
        {
            get { return _startDate; }
        }

        #endregion

        #region << Methods >>

        void SetLinkMessages()
        {
            TextBlock tb = new TextBlock();
            tb.Margin = new Thickness(5);
            tb.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            tb.Height = 40.0;
            tb.TextWrapping = TextWrapping.WrapWithOverflow;

            Run run = new Run("Show messages from: ");
            tb.Inlines.Add(run);

            for (int i = 0; i < _MAX_POINTS; i++)
            {
                Inline it;

                StartingPoints sp = (StartingPoints)i;
                it = new Run(sp.ToString().Replace("_", " ").Trim());

                // The start point matching the current start date is shown as plain text; every
                // other point becomes a clickable link.
                if (this._startDate != this.ResolveStartPoint(sp))
                {
                    Hyperlink hl = new Hyperlink(it);
                    hl.Click += new RoutedEventHandler(lnk_Click);
                    // The tag holds the enum index that lnk_Click reads back.
                    hl.Tag = i;

                    tb.Inlines.Add(hl);
                }
                else
                {
                    tb.Inlines.Add(it);
                }
                // Separators go between items only, so none follows the last one.
                if (i < (_MAX_POINTS - 1))
                {
                    tb.Inlines.Add(new Run(" . "));
                }
                
            }

            int x = this.msgPanel.Children.Add(tb);
        }

        void lnk_Click(object sender, RoutedEventArgs e)
        {

            try
            {

                StartingPoints sp = (StartingPoints)Convert.ToInt32(((Hyperlink)sender).Tag);
                DateTime startDate = this.ResolveStartPoint(sp);
                this._startDate = startDate;

                // Redrawing makes the clicked point appear as plain text and updates the header
                // date before listeners are told.
                this.Clear();

                if (this.StartDateChanged != null)
                {
                    this.StartDateChanged(this, System.EventArgs.Empty);
                }
            }
            catch { }
        }

        /// <summary>
        /// Dates count back from midnight today. Month steps use AddMonths, which clamps to the
        /// last valid day, so three months back from 31 May gives the end of February.
        /// </summary>
        private DateTime ResolveStartPoint(StartingPoints startPT)
        {
            DateTime dt = DateTime.Today;

            switch (startPT)
            {
                case StartingPoints.Yesterday:
                    dt = DateTime.Today.AddDays(-1);
                    break;

                case StartingPoints._7_days:
                    dt = DateTime.Today.AddDays(-7);
                    break;

                case StartingPoints._30_days:
                    dt = DateTime.Today.AddDays(-30);
                    break;

                case StartingPoints._3_months:
                    dt = DateTime.Today.AddMonths(-3);
                    break;

                case StartingPoints._6_months:
                    dt = DateTime.Today.AddMonths(-6);
                    break;

                case StartingPoints._9_months:
                    dt = DateTime.Today.AddMonths(-9);
                    break;

                case StartingPoints._1_year:
                    dt = DateTime.Today.AddYears(-1);
                    break;

            }

            return dt;
        }

        private void SetHeaderMessages()
        {
            DateTime startDate = this._startDate;

            TextBlock tb = new TextBlock();

            Run run = new Run("From: ");
            run.FontFamily = new FontFamily("Verdana");
            run.FontSize = 12.0;
            run.Foreground = new SolidColorBrush(Colors.Gray);
            tb.Inlines.Add(run);

            // The date is shown as a two-digit day, the full month name and a four-digit year, in
            // bold.
            run = new Run(startDate.ToString("dd MMMM yyyy"));
            run.FontFamily = new FontFamily("Verdana");
            run.FontSize = 12.0;
            run.Foreground = new SolidColorBrush(Colors.Gray);
            tb.Inlines.Add(new Bold(run));

            tb.Inlines.Add(new LineBreak());

            // A light 170-unit rule is placed inline inside the text block, below the date.
            Line ln = new Line();
            ln.X1 = 0.0;
            ln.Y1 = 2.0;
            ln.X2 = 170.0;
            ln.Y2 = 2.0;
            ln.Stroke = new SolidColorBrush(Colors.LightGray);
            ln.StrokeThickness = 0.5;
            tb.Inlines.Add(ln);

            tb.Inlines.Add(new LineBreak());

            int x = this.msgPanel.Children.Add(tb);
        }

        private void SetRTFText(String text)
        {
            
            MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(text));

        }

        public void AddMessage(ChatMessagePacket pack)
        {
            // CheckAccess is true only on the panel's UI thread; other threads must not touch the
            // children directly.
            if (this.msgPanel.Dispatcher.CheckAccess())
            {
                this.AddMessage_Called(pack);
            }
            else
            {
                
                // BeginInvoke queues the call and returns without waiting, so the message appears
                // after this method has returned.
                DispatcherOperation op = this.msgPanel.Dispatcher.BeginInvoke (new AddMessageDelegate
                    (this.AddMessage_Called), new object[] {pack});
            }
        }

        private void AddMessage_Called(ChatMessagePacket pack)
        {
            TextBlock tb = new TextBlock();

            Run user = new Run(pack.UserName);
            user.FontFamily = new FontFamily("Verdana");
            user.FontSize = 11.0;
            // The packet colour's channels are copied one by one into a WPF colour for the
            // sender's name.
            user.Foreground  = new SolidColorBrush(Color.FromArgb(pack.UserColor.A, pack.UserColor.R, pack.UserColor.G, pack.UserColor.B));
            tb.Inlines.Add(new Bold(user));

            user = new Run(" says");
            user.FontFamily = new FontFamily("Verdana");
            user.FontSize = 9.0;
            tb.Inlines.Add(new Italic(user));

            tb.Inlines.Add(new LineBreak());

            user = new Run(pack.MessageDate.ToString("ddd dd MMM yyyy HH:mm:ss"));
            user.FontFamily = new FontFamily("Arial");
            user.FontSize = 9.0;
            user.Foreground = new SolidColorBrush(Color.FromArgb(System.Drawing.Color.Gray.A, System.Drawing.Color.Gray.R, System.Drawing.Color.Gray.G,
                System.Drawing.Color.Gray.B));
            tb.Inlines.Add(user);
            
            int x = this.msgPanel.Children.Add(tb);

            
            RichTextBox rtb = new RichTextBox();
            // The message text is treated as RTF, turned into bytes with the system default
            // encoding and loaded into the box's selection.
            MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.Default.GetBytes(pack.Message));
            rtb.Selection.Load(ms, DataFormats.Rtf);
            rtb.HorizontalAlignment = HorizontalAlignment.Left;
            rtb.VerticalAlignment = VerticalAlignment.Top;
            rtb.BorderThickness = new Thickness(0.0, 0.0, 0.0, 1.0);
            rtb.IsReadOnly = true;
            // With IsDocumentEnabled set, links inside the read-only document can still be
            // clicked.
            rtb.IsDocumentEnabled = true;
            int y = this.msgPanel.Children.Add(rtb);

            // Scrolls so that the newest message can be seen.
            rtb.BringIntoView();

            ScrollViewer sv4 = this.msgPanel.ScrollOwner;

            
        }

        private void Clear()
        {
            // Rebuild order is links, then header, so messages added later always appear below
            // both.
            this.msgPanel.Children.Clear();
            this.SetLinkMessages();
            this.SetHeaderMessages();
        }
        #endregion
    }
}
