/*
 * Carries out a subscriptions dashboard gadget's action. RunGadgetAction checks the gadget type
 * and selects the company's subscribers, the Dealers rows that have sales orders matching the
 * gadget's record filter. It then e-mails each one, merges a letter to the printer or to e-mail,
 * or places automatic orders. ActionAddresses turns the Recipients value into distinct addresses
 * per subscriber, reading the codes 1 and 2 that getActionRecipients offers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// The actions of a subscriptions dashboard gadget (the action details' choice and values): a plain e-mail, a
    /// mail-merged letter printed or e-mailed, or an auto-order of the new journals, run on each subscriber the gadget lists.
    /// </summary>
    public partial class Subscription
    {
        #region Gadget actions

        /// <summary>The recipients an action's e-mail may go to: 1 the subscriber (its account's e-mail), 2 the subscription's members.</summary>
        public DataSet getActionRecipients()
        {
            // The codes 1 and 2 here must match the ones ActionAddresses reads from the Recipients
            // value.
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            t.Rows.Add("1", "The subscriber");
            t.Rows.Add("2", "The subscription's members");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>
        /// Runs the action (its type and the values the action details give) on each subscriber (its Dealers row) the
        /// dashboard gadget lists: the subscribers of the standard gadget's orders within its record filter. True when it ran
        /// on them all.
        /// </summary>
        public bool RunGadgetAction(SubscriptionActionTypes actionType, List<Tupple> values, object gadgetType, string recordFilter)
        {
            // Only the SUBS_DUE_EXPIRY gadget can be acted on. A null type or any other type
            // prompts and returns false before any query runs.
            if (gadgetType == null || Convert.ToInt32(gadgetType) != (int)Dashboard_GadgetTypes.SUBS_DUE_EXPIRY)
            {
                ErrorLogger.Prompt("Sorry, this gadget's records can not be acted on.");
                return false;
            }
            // Gives the text of the first value with the key. A null list, a missing key or a null
            // text all give empty text, so later Split and Path calls get a string.
            Func<string, string> value = key => (values ?? new List<Tupple>()).Where(v => v.Key == key).Select(v => v.Text ?? "").FirstOrDefault() ?? "";
            try
            {
                // Selects the SubsCompany Dealers rows whose code is the Cust_Code of at least one
                // order, ordered by code. A non-blank record filter is added in brackets to the
                // order condition.
                DataTable records = SharedRoutines.MainRows("SELECT d.* FROM [Dealers] d WHERE d.[CompanyRecNo] = @p0 AND d.[Code] IN (SELECT [Cust_Code] FROM [Sales_Ord_Head] " +
                    "WHERE [CompanyRecNo] = @p0" + (string.IsNullOrWhiteSpace(recordFilter) ? "" : " AND (" + recordFilter + ")") + ") ORDER BY d.[Code]", SubsCompany);
                // When no subscriber matches, the user is prompted and false is returned, so
                // nothing is sent or ordered.
                if (records.Rows.Count == 0)
                {
                    ErrorLogger.Prompt("Sorry, the gadget lists no subscriber.");
                    return false;
                }
                switch (actionType)
                {
                    case SubscriptionActionTypes.SendEmail:
                        // sent starts true and is ANDed for each subscriber. One failure makes the
                        // result false, but the loop still tries the rest.
                        bool sent = true;
                        foreach (DataRow r in records.Rows)
                        {
                            string to = string.Join(";", ActionAddresses(r, value("Recipients")));
                            // A subscriber without an address is logged and counts as a failure;
                            // the && keeps Send from running for it.
                            if (to == "")
                                ErrorLogger.LogError(string.Format("The subscriptions e-mail '{0}' has no recipient for {1}.", value("Email_Subject"), r["Code"]));
                            sent &= to != "" && new EmailWeb().Send(to, "", "", value("Email_Subject"), value("Email_Body"), false, new string[0]);
                        }
                        return sent;
                    case SubscriptionActionTypes.PrintLetter:
                        // The whole subscriber table is merged once. This branch returns true
                        // unless the merge throws.
                        SharedRoutines.MailMergeLetters(value("Merge_file"), AsSet(records), "", MailDataSourceTypes.ODBC, MailDestinations.PRINTER, "", "", EmailFormats.WORD, 0, 0,
                            value("Printer"), null, "", false);
                        return true;
                    case SubscriptionActionTypes.EmailLetter:
                        // Clone copies the columns but no rows. The added Recipient column lets
                        // each subscriber row repeat once per address: two member e-mails give two
                        // rows, and no address gives none.
                        DataTable letters = records.Clone();
                        letters.Columns.Add("Recipient");
                        foreach (DataRow r in records.Rows)
                        {
                            foreach (string address in ActionAddresses(r, value("Recipients")))
                            {
                                // ItemArray followed by the address lines up with the cloned
                                // columns plus Recipient.
                                letters.Rows.Add(r.ItemArray.Concat(new object[] { address }).ToArray());
                            }
                        }
                        // The merge file's extension picks the format: .htm or .html gives Html,
                        // anything else Plain. "Recipient" names the column holding each row's
                        // address.
                        string ext = Path.GetExtension(value("Merge_file")).ToLowerInvariant();
                        SharedRoutines.MailMergeLetters(value("Merge_file"), AsSet(letters), "", MailDataSourceTypes.ODBC, MailDestinations.EMAIL, value("Email_Subject"), "Recipient",
                            ext == ".htm" || ext == ".html" ? EmailFormats.Html : EmailFormats.Plain, 0, 0, "", null, "", false);
                        return true;
                    case SubscriptionActionTypes.Autoorder:
                        bool ordered = true;
                        foreach (DataRow r in records.Rows)
                        {
                            string code = Convert.ToString(r["Code"]);
                            // A subscriber with no auto-order lines is skipped and does not affect
                            // the result.
                            DataTable lines = getAutoOrderList(code).Tables[0];
                            if (lines.Rows.Count == 0) continue;
                            // The three lists follow the same row order, so stock code, quantity
                            // and reference stay paired, and every line gets the same Reference. A
                            // returned value above 0 counts as an order placed.
                            ordered &= SharedRoutines.ToLong(SOP.AutoSaveOrder(code, lines.Rows.Cast<DataRow>().Select(l => Convert.ToString(l["Stock Code"])).ToList(),
                                lines.Rows.Cast<DataRow>().Select(l => SharedRoutines.ToInteger(l["Quantity"])).ToList(), lines.Rows.Cast<DataRow>().Select(l => value("Reference")).ToList(),
                                value("Location"), DateTime.Today, SOP.DefaultOrderSource, SharedRoutines.ToInteger(value("OrderAs")), DateTime.Today)) > 0;
                        }
                        return ordered;
                }
                // Reached only by an action type the switch has no case for.
                return false;
            }
            catch (Exception ex)
            {
                // The exception is handled without rethrowing, and the action reports false even
                // when some subscribers were already served.
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>
        /// The addresses of an action's recipients (named ones by number, then those typed, separated by ';') for a
        /// subscriber: 1 its account's e-mail, 2 its subscription members' e-mails.
        /// </summary>
        private static string[] ActionAddresses(DataRow subscriber, string recipients)
        {
            List<string> addresses = new List<string>();
            // Parts are trimmed and empty ones dropped, so "1; ;2" gives 1 and 2.
            foreach (string part in recipients.Split(';').Select(p => p.Trim()).Where(p => p != ""))
            {
                if (part == "1")
                    addresses.Add(Convert.ToString(subscriber["Email"]));
                else if (part == "2")
                    addresses.AddRange(SharedRoutines.MainRows("SELECT [MemberEmail] FROM [SubscriptionMembers] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1", SubsCompany,
                        Convert.ToString(subscriber["Code"])).Rows.Cast<DataRow>().Select(m => Convert.ToString(m[0])));
                else
                    addresses.Add(part);
            }
            // Addresses are trimmed, blanks dropped and duplicates removed ignoring case, keeping
            // the first spelling. An account e-mail that is also a member's appears once.
            return addresses.Select(a => a.Trim()).Where(a => a != "").Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>
        /// Wraps the table without copying it, so the merge reads the same rows.
        /// </summary>
        private static DataSet AsSet(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        #endregion
    }
}
