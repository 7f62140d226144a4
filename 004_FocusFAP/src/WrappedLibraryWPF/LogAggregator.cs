using System;
using System.Windows.Controls;

namespace WrappedLibraryWPF
{
    /// <summary>A running log (WPF, not run here): each message is appended with its time.</summary>
    public class LogAggregator : UserControl
    {
        private readonly TextBox _log = new TextBox { IsReadOnly = true, TextWrapping = System.Windows.TextWrapping.Wrap, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

        public LogAggregator()
        {
            Content = _log;
        }

        public void LogMessage(string message)
        {
            _log.AppendText(string.Format("{0:HH:mm:ss}  {1}{2}", DateTime.Now, message, Environment.NewLine));
            _log.ScrollToEnd();
        }
    }
}
