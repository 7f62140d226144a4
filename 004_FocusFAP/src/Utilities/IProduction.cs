/*
 * Declares the automatic actions run against a production project. Each takes the project code and
 * returns a bool: assigning ISBNs, changing stock codes, creating product forms, completing tasks,
 * and setting milestones and personnel. The others are screen alerts and text, report, mail-merge
 * e-mail and printed output. Every action also takes the caller's StringBuilder logger, so one log
 * can gather the messages of several actions.
 */
using EventClasses;
using FocusFAPInterfaces;
using System.Text;

namespace Utilities
{
    /// <summary>What the screens use of a Production.</summary>
    public interface IProduction
    {
        bool AssignISBNtoProductForms(string projectCode, StringBuilder logger);
        bool BuildReportEmail(string projectCode, string emailAddress, string emailBody, string emailSubject, string reportFile, bool sendAsRTF, bool forProductForms, StringBuilder logger);
        bool ChangeStockCodeToISBN(string projectCode, StringBuilder logger);
        bool CompleteTasks(string projectCode, string tasks, StringBuilder logger);
        bool CreateProductForms(string projectCode, string productForms, StringBuilder logger);
        bool DoScreenAlert(string projectCode, string promptMessage, StringBuilder logger);
        bool MailmergeEmail(string projectCode, string emailAddress, string emailSubject, string mailmergeFile, StringBuilder logger);
        bool MailmergePrint(string projectCode, string printerName, string mailmergeFile, StringBuilder logger);
        bool SendTextEmail(string projectCode, string emailAddress, string emailSubject, string emailBody, string attachments, StringBuilder logger);
        bool SetMilestones(string projectCode, string milestones, StringBuilder logger);
        bool SetPersonnel(string projectCode, PERSONNEL_TYPES personnelType, string personnel, string tasks, StringBuilder logger);
    }
}
