/*
 * WPF binding converter that shows an element for true and collapses it for false; it works one
 * way only, and ConvertBack always throws.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace NortaLor.WPF
{
    public class BoolToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Unboxing requires a real bool, so a null or non-bool value throws here.
            bool val = (bool)value;

            Visibility vis = Visibility.Collapsed;
            if (val == true) vis = Visibility.Visible;
            return (vis);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
