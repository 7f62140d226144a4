using System;
using System.Collections.Generic;
using Utilities;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// The messenger's message tiles (WPF in the product; a plain class here, as WPF does not run under Mono):
    /// the ids of the messages shown, newest first. Each tile's buttons ask the host, who may cancel.
    /// </summary>
    public class Tiled_MessageListBox
    {
        private readonly List<string> _tiles = new List<string>();

        public event EventHandler<ID_CancelEvent> DeleteMessage;

        public event EventHandler<ID_CancelEvent> ViewMessage;

        public event EventHandler<ID_CancelEvent> ReplyMessage;

        public event EventHandler<ID_CancelEvent> PingMessage;

        public void ClearAll()
        {
            _tiles.Clear();
        }

        /// <summary>Adds a tile for the message; false when one with the same id is shown already.</summary>
        public bool AddMessage(string messageID, string sender, DateTime date, string text, string subject)
        {
            if (_tiles.Contains(messageID))
            {
                return false;
            }
            var ping = new ID_CancelEvent { ID = messageID };
            PingMessage?.Invoke(this, ping);
            if (ping.Cancel)
            {
                return false;
            }
            _tiles.Insert(0, messageID);
            return true;
        }
    }
}
