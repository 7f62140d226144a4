/*
 * Holds the items of a list box and turns an item's open request into the OpenItemRequested event,
 * passing the key as both values of the Tupple; with no subscribers the request is dropped.
 */
using System;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using NortaLor.WPF.Model;
using NortaLor.Interfaces;

namespace NortaLor.WPF.ViewModel
{
    public class FAP_ListBox_ViewModel : ViewModelBase, IListBox
    {
        public FAP_ListBox_ViewModel()
            : base()
        {
            ListItems = new ObservableCollection<FAP_ListBox_Item>();
        }

        public event EventHandler<EventClasses.Tupple> OpenItemRequested;

        public ObservableCollection<FAP_ListBox_Item> ListItems { get; private set; }

        public void OpenItem(string itemKey)
        {
            if (OpenItemRequested == null) { return; }
            OpenItemRequested(this, new EventClasses.Tupple(itemKey, itemKey));
        }
    }
}
