using System.Windows;
using System.Windows.Controls;

namespace WPF_Library
{
    /// <summary>The digital asset management window (WPF; not run here): a titled window the main window opens modeless.</summary>
    public class Win_DAM : Window
    {
        public Win_DAM()
        {
            Title = "Digital Asset Management";
            Width = 1000;
            Height = 700;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Content = new DockPanel();
        }
    }
}
