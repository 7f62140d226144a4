using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// The form layout designer (WPF, not run here): a list of available fields and the fields
    /// placed on the form. LayoutSettings is the layout as XML: &lt;Layout&gt;&lt;Field Name=".." Label=".."/&gt;...&lt;/Layout&gt;.
    /// </summary>
    public class LayoutDesigner : UserControl
    {
        private readonly ListBox _available = new ListBox { Margin = new Thickness(2) };
        private readonly ListBox _placed = new ListBox { Margin = new Thickness(2) };

        public LayoutDesigner()
        {
            var add = new Button { Content = ">", Margin = new Thickness(2) };
            var remove = new Button { Content = "<", Margin = new Thickness(2) };
            add.Click += (s, e) => Move(_available, _placed);
            remove.Click += (s, e) => Move(_placed, _available);
            var buttons = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
            buttons.Children.Add(add);
            buttons.Children.Add(remove);
            var grid = new Grid();
            for (int i = 0; i < 3; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = i == 1 ? GridLength.Auto : new GridLength(1, GridUnitType.Star) });
            }
            Grid.SetColumn(buttons, 1);
            Grid.SetColumn(_placed, 2);
            grid.Children.Add(_available);
            grid.Children.Add(buttons);
            grid.Children.Add(_placed);
            Content = grid;
        }

        public event EventHandler ChangesCleared;

        public event EventHandler ChangesMade;

        /// <summary>The name of the available field selected (null when none).</summary>
        public string SelectedAvailableField
        {
            get { return (_available.SelectedItem as ListBoxItem)?.Tag as string; }
        }

        /// <summary>The placed fields as XML; setting it rebuilds the form and clears the changes.</summary>
        public string LayoutSettings
        {
            get
            {
                return new XElement("Layout", _placed.Items.OfType<ListBoxItem>()
                    .Select(i => new XElement("Field", new XAttribute("Name", (string)i.Tag), new XAttribute("Label", Convert.ToString(i.Content)))))
                    .ToString(SaveOptions.DisableFormatting);
            }
            set
            {
                _placed.Items.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    foreach (XElement f in XElement.Parse(value).Elements("Field"))
                    {
                        _placed.Items.Add(new ListBoxItem { Tag = (string)f.Attribute("Name"), Content = (string)f.Attribute("Label") });
                    }
                }
                ChangesCleared?.Invoke(this, EventArgs.Empty);
            }
        }

        public void AddAvailableField(string fieldName, string fieldLabel)
        {
            bool known = _available.Items.OfType<ListBoxItem>().Concat(_placed.Items.OfType<ListBoxItem>()).Any(i => (string)i.Tag == fieldName);
            if (!known)
            {
                _available.Items.Add(new ListBoxItem { Tag = fieldName, Content = fieldLabel });
            }
        }

        /// <summary>Changes a field's label wherever it is shown.</summary>
        public void SetFieldLabel(string fieldName, string fieldLabel)
        {
            foreach (ListBoxItem item in _available.Items.OfType<ListBoxItem>().Concat(_placed.Items.OfType<ListBoxItem>()).Where(i => (string)i.Tag == fieldName))
            {
                item.Content = fieldLabel;
                ChangesMade?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Print(string description)
        {
            var dlg = new PrintDialog();
            if (dlg.ShowDialog() == true)
            {
                dlg.PrintVisual(this, description);
            }
        }

        private void Move(ListBox from, ListBox to)
        {
            var item = from.SelectedItem as ListBoxItem;
            if (item == null)
            {
                return;
            }
            from.Items.Remove(item);
            to.Items.Add(item);
            ChangesMade?.Invoke(this, EventArgs.Empty);
        }
    }
}
