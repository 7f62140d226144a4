using System.Windows.Controls;
using Focus.FAP.CRM.Courses.Interfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Views
{
    /// <summary>The contact panel (WPF; not run here) of a CRM record: its contact, and the viewer that adds and edits its records.</summary>
    public class V_ContactPanel : UserControl
    {
        public V_ContactPanel()
        {
            Content = new Grid();
        }

        /// <summary>The screen that handles the panel's add and edit requests.</summary>
        public IContactPanelViewer PanelViewer { get; set; }

        /// <summary>The contact whose records the panel shows.</summary>
        public string ContactId { get; set; }

        /// <summary>The kind of CRM record the panel belongs to.</summary>
        public CRM_ObjectTypes ObjectType { get; set; }
    }
}
