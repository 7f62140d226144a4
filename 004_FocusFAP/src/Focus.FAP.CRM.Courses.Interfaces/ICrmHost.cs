using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Interfaces
{
    /// <summary>What a CRM record editor asks of the screen it is opened from: the new record's company, responsible and shared users; the screen is told when the record is saved or deleted.</summary>
    public interface ICrmHost
    {
        string GetCompanyValue();
        string GetResponsibleUser();
        string GetSharedUsers();
        void RespondToSave(object value);
    }
}
