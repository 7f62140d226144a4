/*
 * Carries a DAM folder selection as event data: the folder chosen, its parent folder and, through
 * the second constructor, the chosen folder's name.
 */
using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>Event data: DAM CategoryEvent.</summary>
    public class DAM_CategoryEvent : EventArgs
    {
        public DAM_CategoryEvent(string selectedFolderID, string parentFolderID)
        {
            SelectedFolderID = selectedFolderID;
            ParentFolderID = parentFolderID;
        }

        /// <summary>
        /// Takes the parent first, unlike the two-argument constructor, which takes the selected
        /// folder first; when that other constructor is used, SelectedFolderName stays null.
        /// </summary>
        public DAM_CategoryEvent(string parentFolderID, string selectedFolderID, string selectedFolderName)
        {
            ParentFolderID = parentFolderID;
            SelectedFolderID = selectedFolderID;
            SelectedFolderName = selectedFolderName;
        }

        public string ParentFolderID { get; set; }

        public string SelectedFolderID { get; set; }

        public string SelectedFolderName { get; set; }
    }
}
