using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a Production.</summary>
    public interface IProduction
    {
        object AssignISBNtoProductForms(string projectCode, object logger);
        object BuildReportEmail(string projectCode, object emailAddress, object emailBody, object emailSubject, object reportFile, object sendAsRTF, object forProductForms, object logger);
        object ChangeStockCodeToISBN(string projectCode, object logger);
        object CompleteTasks(string projectCode, object tasks, object logger);
        object CreateProductForms(string projectCode, object productForms, object logger);
        object DoScreenAlert(string projectCode, object promptMessage, object logger);
        object MailmergeEmail(string projectCode, object emailAddress, object emailSubject, object mailmergeFile, object logger);
        object MailmergePrint(string projectCode, object printerName, object mailmergeFile, object logger);
        object SendTextEmail(string projectCode, object emailAddress, object emailSubject, object emailBody, object attachments, object logger);
        object SetMilestones(string projectCode, object milestones, object logger);
        object SetPersonnel(string projectCode, object personnelType, object personnel, object tasks, object logger);
    }
}
