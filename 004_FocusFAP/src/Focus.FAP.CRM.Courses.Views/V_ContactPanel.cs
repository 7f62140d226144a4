using Focus.FAP.CRM.Courses.Interfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Views
{
    /// <summary>The contact panel of a CRM record (WPF in the product; a plain class here, as WPF does not run under Mono): its contact, and the viewer that adds and edits its records.</summary>
    public class V_ContactPanel
    {
        /// <summary>The screen that handles the panel's add and edit requests.</summary>
        public IContactPanelViewer PanelViewer { get; set; }

        /// <summary>The contact whose records the panel shows.</summary>
        public string ContactId { get; set; }

        /// <summary>The kind of CRM record the panel belongs to.</summary>
        public CRM_ObjectTypes ObjectType { get; set; }
    }
}
