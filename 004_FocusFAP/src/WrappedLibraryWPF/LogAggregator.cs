using System;
using System.Text;

namespace WrappedLibraryWPF
{
    /// <summary>A running log (WPF in the product; a plain class here, as WPF does not run under Mono): each message is appended with its time.</summary>
    public class LogAggregator
    {
        private readonly StringBuilder _log = new StringBuilder();

        /// <summary>The log so far.</summary>
        public string Text
        {
            get { return _log.ToString(); }
        }

        public void LogMessage(string message)
        {
            _log.AppendFormat("{0:HH:mm:ss}  {1}{2}", DateTime.Now, message, Environment.NewLine);
        }
    }
}
