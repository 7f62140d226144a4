/*
 * Pairs a key and title for one list entry with the IListBox that owns it; executing CommandAction
 * hands the key to that owner's OpenItem.
 */
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;
using NortaLor.Interfaces;

namespace NortaLor.WPF.Model
{
    public class FAP_ListBox_Item
    {
        public FAP_ListBox_Item()
        {
            Key = "";
            Title = "";
            ParentListBox = null;
        }

        public FAP_ListBox_Item(string key, string title, IListBox parListBox)
        {
            Key = key;
            Title = title;
            ParentListBox = parListBox;
        }

        public string Key { get; private set; }

        public string Title { get; private set; }

        /// <summary>
        /// Each read builds a new RelayCommand, and the key and parent are read only when the
        /// command runs.
        /// </summary>
        public ICommand CommandAction
        {
            get
            {
                return new RelayCommand(() =>
                    {
                        ParentListBox.OpenItem(Key);
                    });
            }
        }

        public IListBox ParentListBox { get; private set; }
    }
}
