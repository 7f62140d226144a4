using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Interfaces
{
    /// <summary>What the screens use of a CrmHost.</summary>
    public interface ICrmHost
    {
        string GetCompanyValue();
        string GetResponsibleUser();
        string GetSharedUsers();
        void RespondToSave(object value);
    }
}
