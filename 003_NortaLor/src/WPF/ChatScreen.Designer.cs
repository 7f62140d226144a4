using System.Windows.Controls;

namespace NortaLor.WPF
{
    /// <summary>
    /// What the XAML compiler would make of ChatScreen.xaml, which is not compiled here: the named elements built in code.
    /// </summary>
    public partial class ChatScreen
    {
        internal ScrollViewer ScrollViewer1;
        internal StackPanel msgPanel;

        private bool _contentLoaded;

        /// <summary>
        /// Builds the control as ChatScreen.xaml declares it: a scroll viewer holding the message panel.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            this.Name = "Chat_Screen";
            this.msgPanel = new StackPanel();
            this.msgPanel.Name = "msgPanel";
            this.ScrollViewer1 = new ScrollViewer();
            this.ScrollViewer1.Name = "ScrollViewer1";
            this.ScrollViewer1.Content = this.msgPanel;
            this.Content = this.ScrollViewer1;
        }
    }
}
