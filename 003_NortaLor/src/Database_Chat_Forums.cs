using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Chat Forums..." popup of the chat room.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Database_Chat_Forums : UserControl
    {
        public Database_Chat_Forums()
        {
            this.Name = "Database_Chat_Forums";
        }
    }
}
