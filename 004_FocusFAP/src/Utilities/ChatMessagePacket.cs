using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ChatMessagePacket routines the screens call.</summary>
    public class ChatMessagePacket
    {
        public ChatMessagePacket()
        {
        }

        public object Message { get { throw new NotImplementedException("ChatScreen.xaml"); } }

        public object MessageDate { get { throw new NotImplementedException("ChatScreen.xaml"); } }

        public object UserColor { get { throw new NotImplementedException("ChatScreen.xaml"); } }

        public object UserName { get { throw new NotImplementedException("ChatScreen.xaml"); } }
    }
}
