/*
 * Carries a folder's ID, title and parent folder ID as strings. The constructor sets none of them,
 * so all three start as null.
 */
using System;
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

        public string FolderID { get; set; }

        public string FolderTitle { get; set; }

        public string ParentFolderID { get; set; }
    }
}
