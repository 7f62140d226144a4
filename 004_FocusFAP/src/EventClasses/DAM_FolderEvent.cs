using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: DAM FolderEvent.</summary>
    public class DAM_FolderEvent : EventArgs
    {
        public DAM_FolderEvent()
        {
        }

        public object FolderID { get; set; }

        public object FolderTitle { get; set; }

        public object ParentFolderID { get; set; }
    }
}
