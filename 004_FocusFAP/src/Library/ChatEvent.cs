using System;

namespace Library
{
    /// <summary>One chat message: who wrote it, the text and when.</summary>
    public class ChatEvent : EventArgs
    {
        public ChatEvent(string userID, string messageText, DateTime messageDate)
        {
            UserID = userID ?? "";
            MessageText = messageText ?? "";
            MessageDate = messageDate;
        }

        public string UserID { get; }
        public string MessageText { get; }
        public DateTime MessageDate { get; }
    }
}
