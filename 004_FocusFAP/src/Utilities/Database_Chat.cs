using System.Windows.Forms;
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>A chat window's forum (id and title), window state and events.</summary>
    public class Database_Chat
    {
        public Database_Chat()
        {
        }

        public event EventHandler Activated;
        public event EventHandler<Tupple> ChatForumSelected;
        public event FormClosedEventHandler FormClosed;
        public string Forum_ID { get; set; }

        public object Forum_Title { get; set; }

        public object WindowState { get; set; }
    }
}
