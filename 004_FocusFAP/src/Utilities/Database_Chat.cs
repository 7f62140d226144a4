using System.Windows.Forms;
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Database Chat routines the screens call.</summary>
    public class Database_Chat
    {
        public Database_Chat()
        {
        }

        public void Activate()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public event EventHandler Activated;
        public event EventHandler<Tupple> ChatForumSelected;
        public event FormClosedEventHandler FormClosed;
        public string Forum_ID { get; set; }

        public object Forum_Title { get; set; }

        public bool IsDisposed { get { throw new NotImplementedException("frmMainNew"); } }

        public void Show(object @value)
        {
            throw new NotImplementedException("frmMainNew");
        }

        public object WindowState { get; set; }
    }
}
