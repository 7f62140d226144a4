using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>One chat message as the chat screen shows it: sender, sender colour, time and RTF text.</summary>
    public class ChatMessagePacket
    {
        public ChatMessagePacket()
        {
        }

        public string Message { get; set; }

        public DateTime MessageDate { get; set; }

        public System.Drawing.Color UserColor { get; set; }

        public string UserName { get; set; }
    }
}
