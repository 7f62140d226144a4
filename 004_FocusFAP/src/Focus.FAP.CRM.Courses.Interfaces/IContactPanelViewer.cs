using Focus.FAP.CRM.Courses.Model;

namespace Focus.FAP.CRM.Courses.Interfaces
{
    /// <summary>The screen hosting a contact panel, which adds and edits the records the panel lists.</summary>
    public interface IContactPanelViewer
    {
        bool AddNewRecord(PanelGroupType objectType, ICrmHost responseHost);
        bool EditRecord(PanelGroupType objectType, string recordId, ICrmHost responseHost);
    }
}
