using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Utilities;

namespace WrappedLibraryWPF
{
    /// <summary>The messenger's message tiles (WPF, not run here); each tile's buttons ask the host, who may cancel.</summary>
    public class Tiled_MessageListBox : UserControl
    {
        private readonly StackPanel _tiles = new StackPanel();

        public Tiled_MessageListBox()
        {
            Content = new ScrollViewer { Content = _tiles };
        }

        public event EventHandler<ID_CancelEvent> DeleteMessage;

        public event EventHandler<ID_CancelEvent> ViewMessage;

        public event EventHandler<ID_CancelEvent> ReplyMessage;

        public event EventHandler<ID_CancelEvent> PingMessage;

        public void ClearAll()
        {
            _tiles.Children.Clear();
        }

        /// <summary>Adds a tile for the message; false when one with the same id is shown already.</summary>
        public bool AddMessage(string messageID, string sender, DateTime date, string text, string subject)
        {
            if (_tiles.Children.OfType<FrameworkElement>().Any(t => Equals(t.Tag, messageID)))
            {
                return false;
            }
            var tile = new StackPanel { Tag = messageID, Margin = new Thickness(4) };
            tile.Children.Add(new TextBlock { Text = string.Format("{0}  {1:g}", sender, date), FontWeight = FontWeights.Bold });
            tile.Children.Add(new TextBlock { Text = subject ?? string.Empty });
            tile.Children.Add(new TextBlock { Text = text ?? string.Empty, TextWrapping = TextWrapping.Wrap });
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(Button("View", messageID, () => ViewMessage));
            buttons.Children.Add(Button("Reply", messageID, () => ReplyMessage));
            buttons.Children.Add(Button("Delete", messageID, () => DeleteMessage, tile));
            tile.Children.Add(buttons);
            _tiles.Children.Insert(0, tile);
            var ping = new ID_CancelEvent { ID = messageID };
            PingMessage?.Invoke(this, ping);
            if (ping.Cancel)
            {
                _tiles.Children.Remove(tile);
                return false;
            }
            return true;
        }

        private Button Button(string caption, string id, Func<EventHandler<ID_CancelEvent>> handler, UIElement removeOnSuccess = null)
        {
            var b = new Button { Content = caption, Margin = new Thickness(2) };
            b.Click += (s, e) =>
            {
                var args = new ID_CancelEvent { ID = id };
                handler()?.Invoke(this, args);
                if (!args.Cancel && removeOnSuccess != null)
                {
                    _tiles.Children.Remove(removeOnSuccess);
                }
            };
            return b;
        }
    }
}
