/*
 * Base class that raises PropertyChanged by property name for binding; any exception thrown by a
 * handler is caught and ignored, so the calling setter always finishes.
 */
using System;
using System.ComponentModel;

namespace NortaLor.WPF.ViewModel
{   
    public class ViewModel : INotifyPropertyChanged
    {
        public ViewModel()
        {
            
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception) { }
        }
    }    
}
