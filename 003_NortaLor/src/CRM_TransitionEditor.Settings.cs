/*
 * Saves and restores the settings of a CRM workflow transition editor as an XML string, and
 * handles the editor's checkbox, link and button events. The private Value property holds both
 * directions: its getter builds a CRM root element from the current transition part, the record
 * filter, the gadget type and the controls of the selected action, and its setter parses such a
 * string back into those controls. The two directions depend on shared state: _transitionPart and
 * ActionType decide which child element is written, and they must already hold the same values
 * when a string is assigned, because the setter uses them to decide how to read it. The event
 * handlers keep the editors usable: a checkbox enables its paired editor, links create mail-merge
 * documents, and a button attaches email files.
 */
using System;
using System.Windows.Forms;

using Utilities;
using Library;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinEditors;
using System.Xml;
using DevComponents.AdvTree;
using System.Drawing.Design;

using System.Linq;
using DevComponents.DotNetBar;




namespace NortaLor
{
    public partial class CRM_TransitionEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Serialized form of the editor. The getter and setter are meant to round-trip, but only
        /// the child element's content is read back; the root's type, filter and gadgettype
        /// attributes are written and never parsed.
        /// </summary>
        private string Value
        {
            get
            {
                // The root element carries the transition part and the gadget type as their
                // integer enum values, and the record filter after HTML-encoding. It is opened
                // here and closed only after the switch below, so every path yields a single CRM
                // element.
                string x = "<"+"CRM" + 
                     " type=\"" + (int)_transitionPart + "\"" +
                     " filter=\""+ Utilities.SharedRoutines.HTMLEncode(RecordFilter) + "\"" +
                     " gadgettype=\"" + (int)GadgetType + "\"" +
                     " >";
                                        // Only Criteria, DoAction and Revenue add a child element;
                                        // for any other transition part the result is an empty CRM
                                        // element with just its attributes.
                                        switch (_transitionPart)
                    {
                        case WF_TransitionParts.Criteria:
                            // The criteria text is encoded and stored as element text rather than
                            // as an attribute, so the setter reads it back through InnerText.
                            x += "<" +"CRITERIA" + ">" +Utilities.SharedRoutines.HTMLEncode(criteria_Pack1.Value) + 
                                 "</"+"CRITERIA"+">";
                            break;
                        case WF_TransitionParts.DoAction:
                        case WF_TransitionParts.Revenue:
                            // DoAction and Revenue share the same action editors; ActionType picks
                            // exactly one child element, and an action type not listed here adds
                            // no child.
                            switch (this.ActionType)
                            {
                                case CRM_TransitionActionTypes.Generate_Opportunity:
                                    // The subject, status, user and product attributes are always
                                    // written, even when empty, while the five attributes after
                                    // them appear only when their checkbox is ticked.
                                    x += "<" + "GENERATE_OPPORTUNIY";
                                    x += " subject=\"" + Utilities.SharedRoutines.HTMLEncode( txtSubject.Value) + "\"";
                                    x += " status=\"" + Utilities.SharedRoutines.HTMLEncode(  cboStatus3.Value) + "\"";
                                    x += " user=\"" + Utilities.SharedRoutines.HTMLEncode(  cboUser3.Value) + "\"";
                                    x += " product=\"" + Utilities.SharedRoutines.HTMLEncode(  cboProduct.Value) + "\"";

                                    // A checkbox decides whether an attribute exists at all, not
                                    // its value. An unticked box omits the attribute, and the
                                    // setter treats a missing attribute as "leave the control as
                                    // it is".
                                    if (chkRevenue.Checked)
                                    {
                                        x += " revenue=\"" + Utilities.SharedRoutines.HTMLEncode(  txtRevenue.Value) + "\"";
                                    }
                                    if (chkCustRef.Checked)
                                    {
                                        x += " custref=\"" + Utilities.SharedRoutines.HTMLEncode(  txtCustRef.Value) + "\"";
                                    }
                                    if (chkSalesRep.Checked)
                                    {
                                        x += " salesrep=\"" + Utilities.SharedRoutines.HTMLEncode(  cboSalesRep.Value) + "\"";
                                    }
                                    if (chkTeam.Checked)
                                    {
                                        x += " team=\"" + Utilities.SharedRoutines.HTMLEncode(  cboTeam.Value) + "\"";
                                    }
                                    if (chkCloseDays.Checked)
                                    {
                                        x += " closedays=\"" + Utilities.SharedRoutines.HTMLEncode(  cboCloseDays.Value) + "\"";
                                    }
                                    x += " />";

                                    break;
                                case CRM_TransitionActionTypes.Generate_Contract:

                                    
                                    // The support flag is written with bool.ToString, giving
                                    // "True" or "False", which the setter turns back into a bool
                                    // through ToBoolean.
                                    x += "<" + "GENERATE_CONTRACT" + 
                                        " support=\"" + chkGenerateContract.Checked.ToString() + "\"" +
                                        " accttype=\"" + Utilities.SharedRoutines.HTMLEncode(cboAcctType.Value) + "\"" +
                                        ">";

                                    int iRow = 0;
                                    // One AddressMap element is written for every grid row, in row
                                    // order, including rows whose column-1 value is empty.
                                    while (iRow < mrLines.RowCount)
                                    {
                                        object Key = mrLines.getRowKey(iRow);
                                        string Value = mrLines.getRowValue(iRow, 1).ToString();

                                        x += "<" + "AddressMap" + " fromline=\"" + Utilities.SharedRoutines.HTMLEncode(Value) + 
                                        "\" tofield=\"" + Utilities.SharedRoutines.HTMLEncode(Convert.ToString(Key)) + 
                                        "\" />"; 

                                        iRow+=1;
                                    }

                                    x += "</" + "GENERATE_CONTRACT" + ">";

                                    break;
                                case CRM_TransitionActionTypes.Status_Update:
                                    // Same optional-attribute pattern as the opportunity case: an
                                    // attribute is written only when its checkbox is ticked, so an
                                    // action with nothing ticked is a bare ASSIGN_VALUES element.
                                    x += "<" + "ASSIGN_VALUES" ;
                                    if (chkStatus.Checked)
                                    {
                                        x += " status=\"" + Utilities.SharedRoutines.HTMLEncode(  cboStatus.Value) + "\"";
                                    }
                                    if (chkRating.Checked)
                                    {
                                        x += " rating=\"" + Utilities.SharedRoutines.HTMLEncode(  cboRating.Value) + "\"";
                                    }
                                    if (chkUser.Checked)
                                    {
                                        x += " user=\"" + Utilities.SharedRoutines.HTMLEncode(  cboUser.Value) + "\"";
                                    }
                                    if (chkShare.Checked)
                                    {
                                        x += " share=\"" + Utilities.SharedRoutines.HTMLEncode(  cboShare.Value) + "\"";
                                    }
                                    x += " />";
                                    break;
                                case CRM_TransitionActionTypes.Case_Update:
                                    // Mirrors ASSIGN_VALUES with the second set of controls and a
                                    // severity attribute in place of rating.
                                    x += "<" + "ASSIGN_CASE_VALUE" ;
                                    if (chkStatus2.Checked)
                                    {
                                        x += " status=\"" + Utilities.SharedRoutines.HTMLEncode(  cboStatus2.Value) + "\"";
                                    }
                                    if (chkSeverity2.Checked)
                                    {
                                        x += " severity=\"" + Utilities.SharedRoutines.HTMLEncode(  cboSeverity2.Value) + "\"";
                                    }
                                    if (chkUser2.Checked)
                                    {
                                        x += " user=\"" + Utilities.SharedRoutines.HTMLEncode(  cboUser2.Value) + "\"";
                                    }
                                    if (chkShare2.Checked)
                                    {
                                        x += " share=\"" + Utilities.SharedRoutines.HTMLEncode(  cboShare2.Value) + "\"";
                                    }
                                    x += " />";
                                    break;
                                case CRM_TransitionActionTypes.MergeEmail:
                                    // All three attributes are written on every save, even when
                                    // empty; the setter restores each one only if it is present.
                                    x += "<" + "MERGE_EMAIL" + 
                                        " recipient=\"" + Utilities.SharedRoutines.HTMLEncode(transitionRecipients2.Value) + "\"" +
                                        " subject=\"" + Utilities.SharedRoutines.HTMLEncode(txtSubject2.Value) + "\"" +
                                        " document=\"" + Utilities.SharedRoutines.HTMLEncode(txtWordDoc2.Value) + "\"" +
                                        " />";
                                    break;
                                case CRM_TransitionActionTypes.MergePrint:
                                    // The printer name is read from the printer setting of
                                    // cboPrinter, and copies is always written as 1. The setter
                                    // ignores copies and restores only the printer and the
                                    // document.
                                    x += "<" + "MERGE_PRINT" + 
                                          " printer=\"" + Utilities.SharedRoutines.HTMLEncode(cboPrinter.PrinterSetting.PrinterName) + "\"" +
                                          " copies=\"" + 1 + "\"" +
                                          " document=\"" + Utilities.SharedRoutines.HTMLEncode(txtWordDoc.Value) + "\"" +
                                          " />";
                                    break;
                                case CRM_TransitionActionTypes.PostInvoice:
                                    // The attribute is named revenue but holds the state of
                                    // chkPost as "True" or "False".
                                    x += "<" + "POST_INVOICE" +
                                        " revenue=\"" + chkPost.Checked.ToString() + "\" />";
                                    break;
                                case CRM_TransitionActionTypes.SendEmail:
                                    // The attachment file names are joined with CRLF and placed as
                                    // encoded element text inside SEND_EMAIL. For example, a.pdf
                                    // and b.doc give "a.pdf\r\nb.doc", which the setter splits on
                                    // CRLF again.
                                    x += "<" + "SEND_EMAIL" + 
                                        " recipient=\"" + Utilities.SharedRoutines.HTMLEncode(transitionRecipients1.Value) + "\"" +
                                        " subject=\"" + Utilities.SharedRoutines.HTMLEncode(txtSubject1.Value) + "\"" +
                                        " body=\"" + Utilities.SharedRoutines.HTMLEncode(txtEmailBody.Value) + "\"" +
                                         ">" +
                                        Utilities.SharedRoutines.HTMLEncode(string.Join("\r\n", emailAttachmentList.FileNames)) +
                                        "</" + "SEND_EMAIL" + ">";
                                    break;
                                case CRM_TransitionActionTypes.Confirm_Entry:
                                    // The two options are treated as exclusive: ACC when
                                    // optValidateAcct is checked, otherwise STK, so there is
                                    // always a type value even if neither option was chosen.
                                    x += "<" + "CONFIRM_ENTRY" +
                                        " type=\"" + (optValidateAcct.Checked ? "ACC" : "STK") + "\"" +
                                        " />";

                                    break;
                                case CRM_TransitionActionTypes.Build_Report_And_Email:
                                    // Unlike SEND_EMAIL, the body goes in an attribute and there
                                    // is no attachment text. exportas is PDF when optAsPDF3 is
                                    // checked and RTF in every other case.
                                    x += "<" + "Build_Report_And_Email" +
                                        " recipient=\"" + Utilities.SharedRoutines.HTMLEncode(transitionRecipients3.Value) + "\"" +
                                        " subject=\"" + Utilities.SharedRoutines.HTMLEncode(txtSubject3.Value) + "\"" +
                                        " document=\"" + Utilities.SharedRoutines.HTMLEncode(txtCrysRep3.Value) + "\"" +
                                        " exportas=\"" + Utilities.SharedRoutines.HTMLEncode( optAsPDF3.Checked? "PDF" : "RTF") + "\"" +
                                        " body=\"" + Utilities.SharedRoutines.HTMLEncode(txtEmailBody3.Value) + "\"" +
                                        " />";
                                    break;


                            }
                            break;
                    }


                // Closes the root opened at the start of the getter, so the result is always one
                // well-formed CRM element, provided the encoded values contain no markup.
                x += "</" +"CRM" + ">";
                return x;

            }
            // Restores the controls from a saved string. It reads only the first child of the root
            // and never checks that child's element name, so the meaning of the attributes depends
            // entirely on the current _transitionPart and ActionType.
            set
            {
                try
                {
                    System.Xml.XmlDocument aXmlDocument = new System.Xml.XmlDocument();
                    // A malformed string makes LoadXml throw; the catch below reports it, and no
                    // control has been changed by then.
                    aXmlDocument.LoadXml(value);

                    // The first child of the CRM root. A root with no child leaves nothing to
                    // read, and the resulting exception is caught below.
                    System.Xml.XmlNode aNode_CRM = aXmlDocument.DocumentElement.ChildNodes[0];
                    switch (_transitionPart)
                    {
                        case WF_TransitionParts.Criteria:
                            // InnerText returns the decoded text content of the CRITERIA element,
                            // which becomes the criteria pack's value.
                            criteria_Pack1.Value = aNode_CRM.InnerText;
                            break;
                        case WF_TransitionParts.DoAction:
                        case WF_TransitionParts.Revenue:
                            switch (this.ActionType)
                            {

                                case CRM_TransitionActionTypes.Generate_Opportunity:
                                    if (aNode_CRM.Attributes["subject"] != null) txtSubject.Value = aNode_CRM.Attributes["subject"].Value;
                                    if (aNode_CRM.Attributes["status"] != null) cboStatus3.Value = aNode_CRM.Attributes["status"].Value;
                                    if (aNode_CRM.Attributes["user"] != null) cboUser3.Value = aNode_CRM.Attributes["user"].Value;
                                    if (aNode_CRM.Attributes["product"] != null) cboProduct.Value = aNode_CRM.Attributes["product"].Value;
                                    // A present attribute both ticks its checkbox and fills the
                                    // editor. An absent one leaves the checkbox in its current
                                    // state, so loading never unticks anything that was ticked
                                    // before.
                                    if (aNode_CRM.Attributes["revenue"] != null)
                                    {
                                        chkRevenue.Checked = true;
                                        txtRevenue.Value = aNode_CRM.Attributes["revenue"].Value;
                                    }
                                    if (aNode_CRM.Attributes["custref"] != null)
                                    {
                                        chkCustRef.Checked = true;
                                        txtCustRef.Value = aNode_CRM.Attributes["custref"].Value;
                                    }
                                    if (aNode_CRM.Attributes["salesrep"] != null)
                                    {
                                        chkSalesRep.Checked = true;
                                        cboSalesRep.Value = aNode_CRM.Attributes["salesrep"].Value;
                                    }
                                    if (aNode_CRM.Attributes["team"] != null)
                                    {
                                        chkTeam.Checked = true;
                                        cboTeam.Value = aNode_CRM.Attributes["team"].Value;
                                    }
                                    if (aNode_CRM.Attributes["closedays"] != null)
                                    {
                                        chkCloseDays.Checked = true;
                                        cboCloseDays.Value = aNode_CRM.Attributes["closedays"].Value;
                                    }

                                    break;
                                case CRM_TransitionActionTypes.Generate_Contract:

                                    // Only the support and accttype attributes of the contract
                                    // element are read here; the address mappings come from its
                                    // child elements below.
                                    if (aNode_CRM.Attributes["support"] != null) chkGenerateContract.Checked = aNode_CRM.Attributes["support"].Value.ToBoolean(); ;
                                    if (aNode_CRM.Attributes["accttype"] != null) cboAcctType.Value = aNode_CRM.Attributes["accttype"].Value; ;
                                    
                                    
                                    // Each child is expected to be an AddressMap element carrying
                                    // both tofield and fromline. A child without them throws, and
                                    // the whole load ends in the catch.
                                    foreach (XmlNode aNode in aNode_CRM.ChildNodes)
                                    {
                                        string InActionTo = aNode.Attributes["tofield"].Value;
                                        string InActionFrom = aNode.Attributes["fromline"].Value;
                                        // Rows are located by key. A mapping whose tofield matches
                                        // no grid row gives -1 and is skipped, and grid rows that
                                        // have no mapping keep their current value.
                                        int iRow = mrLines.getRowIndex(InActionTo);
                                        if (iRow >= 0)
                                        {
                                            mrLines.setRowValue(iRow, 1, InActionFrom);
                                        }
                                    }

                                    break;
                                case CRM_TransitionActionTypes.Status_Update:
                                    // Same rule as the opportunity case: each attribute that is
                                    // present ticks its box, and a missing one changes nothing.
                                    if (aNode_CRM.Attributes["status"] != null)
                                    {
                                        chkStatus.Checked = true;
                                        cboStatus.Value = aNode_CRM.Attributes["status"].Value;
                                    }
                                    if (aNode_CRM.Attributes["rating"] != null)
                                    {
                                        chkRating.Checked = true;
                                        cboRating.Value = aNode_CRM.Attributes["rating"].Value;
                                    }
                                    if (aNode_CRM.Attributes["user"] != null)
                                    {
                                        chkUser.Checked = true;
                                        cboUser.Value = aNode_CRM.Attributes["user"].Value;
                                    }

                                    if (aNode_CRM.Attributes["share"] != null)
                                    {
                                        chkShare.Checked = true;
                                        cboShare.Value = aNode_CRM.Attributes["share"].Value;
                                    }
                                    break;
                                case CRM_TransitionActionTypes.Case_Update:
                                    // The case update reads status, severity, user and share into
                                    // the second set of controls, with the same rule for ticking
                                    // the checkboxes.
                                    if (aNode_CRM.Attributes["status"] != null)
                                    {
                                        chkStatus2.Checked = true;
                                        cboStatus2.Value = aNode_CRM.Attributes["status"].Value;
                                    }
                                    if (aNode_CRM.Attributes["severity"] != null)
                                    {
                                        chkSeverity2.Checked = true;
                                        cboSeverity2.Value = aNode_CRM.Attributes["severity"].Value;
                                    }
                                    if (aNode_CRM.Attributes["user"] != null)
                                    {
                                        chkUser2.Checked = true;
                                        cboUser2.Value = aNode_CRM.Attributes["user"].Value;
                                    }

                                    if (aNode_CRM.Attributes["share"] != null)
                                    {
                                        chkShare2.Checked = true;
                                        cboShare2.Value = aNode_CRM.Attributes["share"].Value;
                                    }

                                    break;
                                case CRM_TransitionActionTypes.MergeEmail:
                                    if (aNode_CRM.Attributes["recipient"] != null) transitionRecipients2.Value = aNode_CRM.Attributes["recipient"].Value;
                                    if (aNode_CRM.Attributes["subject"] != null) txtSubject2.Value = aNode_CRM.Attributes["subject"].Value;
                                    if (aNode_CRM.Attributes["document"] != null) txtWordDoc2.Value = aNode_CRM.Attributes["document"].Value;
                                    break;
                                case CRM_TransitionActionTypes.MergePrint:
                                    // The printer is restored through the combo's text, not
                                    // through its PrinterSetting, which is where the getter reads
                                    // it from.
                                    if (aNode_CRM.Attributes["printer"] != null) cboPrinter.Text = aNode_CRM.Attributes["printer"].Value;
                                    if (aNode_CRM.Attributes["document"] != null) txtWordDoc.Value = aNode_CRM.Attributes["document"].Value;
                                    break;
                                case CRM_TransitionActionTypes.PostInvoice:
                                    if (aNode_CRM.Attributes["revenue"] != null)
                                    {
                                        // Parses the "True" or "False" written by the getter
                                        // through the ToBoolean extension.
                                        chkPost.Checked = aNode_CRM.Attributes["revenue"].Value.ToBoolean();
                                    }
                                    break;
                                case CRM_TransitionActionTypes.SendEmail:
                                    if (aNode_CRM.Attributes["recipient"] != null) transitionRecipients1.Value = aNode_CRM.Attributes["recipient"].Value;
                                    if (aNode_CRM.Attributes["subject"] != null) txtSubject1.Value = aNode_CRM.Attributes["subject"].Value;
                                    if (aNode_CRM.Attributes["body"] != null) txtEmailBody.Value = aNode_CRM.Attributes["body"].Value;
                                    // Attachments are restored only when the element text is not
                                    // blank. RemoveEmptyEntries drops empty lines, so a trailing
                                    // CRLF adds no empty file name.
                                    if (aNode_CRM.InnerText.Trim() != "")
                                    {
                                        emailAttachmentList.FileNames = aNode_CRM.InnerText.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
                                        emailAttachmentList.Visible = true;
                                    }

                                    break;
                                case CRM_TransitionActionTypes.Confirm_Entry:
                                    if (aNode_CRM.Attributes["type"] != null)
                                    {
                                        // Only ACC and STK select an option; any other value
                                        // leaves both options unchanged.
                                        switch (aNode_CRM.Attributes["type"].Value)
                                        {
                                            case "ACC":
                                                optValidateAcct.Checked = true;
                                                break;
                                            case "STK":
                                                optValidateStk.Checked = true;
                                                break;
                                        }
                                    }

                                    break;
                                    
                                case CRM_TransitionActionTypes.Build_Report_And_Email:

                                    if (aNode_CRM.Attributes["recipient"] != null) transitionRecipients3.Value = aNode_CRM.Attributes["recipient"].Value;

                                    if (aNode_CRM.Attributes["subject"] != null) txtSubject3.Value = aNode_CRM.Attributes["subject"].Value;

                                    if (aNode_CRM.Attributes["body"] != null) txtEmailBody3.Value = aNode_CRM.Attributes["body"].Value;

                                    if (aNode_CRM.Attributes["document"] != null) txtCrysRep3.Value = aNode_CRM.Attributes["document"].Value;

                                    if (aNode_CRM.Attributes["exportas"] != null)
                                    {
                                        // Any value other than exactly "PDF" selects RTF, which
                                        // matches the getter writing RTF whenever PDF is not
                                        // checked.
                                        if (aNode_CRM.Attributes["exportas"].Value == "PDF")
                                        {
                                            optAsPDF3.Checked = true;
                                        }
                                        else
                                        {
                                            optAsRTF3.Checked = true;
                                        }
                                    }
                                    break;
                            }

                            break;
                    }

                }
                catch (Exception ex)
                {
                    // Every failure while loading, whether malformed XML or a missing node or
                    // attribute, is reported to the user with the exception message and is not
                    // rethrown. Controls set before the failure keep their new values.
                    ErrorLogger.Prompt(ex.Message);
                }

            }
        }





        /// <summary>
        /// The checkbox enables its editor, and the getter writes the revenue attribute only while
        /// the box is ticked. The opportunity handlers that follow use the same pattern.
        /// </summary>
        private void chkRevenue_CheckedChanged(object sender, System.EventArgs e)
        {
            txtRevenue.Enabled = chkRevenue.Checked;
            // Focus is requested on every change; after unticking, the editor is disabled, so it
            // cannot take focus.
            txtRevenue.Focus();
        }
        private void chkCustRef_CheckedChanged(object sender, System.EventArgs e)
        {
            txtCustRef.Enabled = chkCustRef.Checked;
            txtCustRef.Focus();
        }
        private void chkSalesRep_CheckedChanged(object sender, System.EventArgs e)
        {
            cboSalesRep.Enabled = chkSalesRep.Checked;
            cboSalesRep.Focus();
        }
        private void chkTeam_CheckedChanged(object sender, System.EventArgs e)
        {
            cboTeam.Enabled = chkTeam.Checked;
            cboTeam.Focus();
        }
        private void chkCloseDays_CheckedChanged(object sender, System.EventArgs e)
        {
            cboCloseDays.Enabled = chkCloseDays.Checked;
            cboCloseDays.Focus();
        }



        /// <summary>
        /// Creates a mail-merge letter for the email-merge action. The workflow type picks the
        /// source table: Contact and Opportunity both use CRM_Contacts, Support uses
        /// CRM_SuportCases, and any other type does nothing.
        /// </summary>
        private void lnkWordDoc2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tableName = null;
            switch (_flowType)
            {
                case CRM_WorkflowTypes.Contact:
                    tableName = "CRM_Contacts";
                    break;
                case CRM_WorkflowTypes.Opportunity:
                    tableName = "CRM_Contacts";
                    break;
                case CRM_WorkflowTypes.Support:
                    tableName = "CRM_SuportCases";
                    break;
            }

            if (!string.IsNullOrEmpty(tableName))
            {
                // A null or empty result from DoNewMergeLetter leaves the current document path
                // untouched.
                string file = Utilities.MailMerge.DoNewMergeLetter( tableName);
                if (!string.IsNullOrEmpty(file))
                {
                    txtWordDoc2.Value = file;
                }
            }

        }

        /// <summary>
        /// Same flow as the email-merge link, but for the print-merge document. Here the
        /// Opportunity workflow uses CRM_Opportunity as its table.
        /// </summary>
        private void lnkWordDoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string xTableName = null;
            switch (_flowType)
            {
                case CRM_WorkflowTypes.Contact:
                    xTableName = "CRM_Contacts";
                    break;
                case CRM_WorkflowTypes.Opportunity:
                    xTableName = "CRM_Opportunity";
                    break;
                case CRM_WorkflowTypes.Support:
                    xTableName = "CRM_SuportCases";
                    break;
            }
            if (!string.IsNullOrEmpty(xTableName))
            {
                // Only a non-empty file path replaces txtWordDoc; if nothing is returned, the
                // earlier path stays.
                string xFile = MailMerge.DoNewMergeLetter(xTableName);
                if (!string.IsNullOrEmpty(xFile))
                {
                    txtWordDoc.Value = xFile;
                }
            }
        }

        /// <summary>
        /// Case-update counterpart of the opportunity checkbox handlers: ticking enables cboShare2,
        /// and the getter writes share only while the box is ticked.
        /// </summary>
        private void chkShare2_CheckedChanged(object sender, System.EventArgs e)
        {
            cboShare2.Enabled = chkShare2.Checked;
            cboShare2.Focus();
        }
        private void chkUser2_CheckedChanged(object sender, System.EventArgs e)
        {
            cboUser2.Enabled = chkUser2.Checked;
            cboUser2.Focus();
        }
        private void chkSeverity2_CheckedChanged(object sender, System.EventArgs e)
        {
            cboSeverity2.Enabled = chkSeverity2.Checked;
            cboSeverity2.Focus();
        }
        private void chkStatus2_CheckedChanged(object sender, System.EventArgs e)
        {
            cboStatus2.Enabled = chkStatus2.Checked;
            cboStatus2.Focus();
        }



        private void tabEditors_SelectedTabChanged_1(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

     
        /// <summary>
        /// Written into the root's filter attribute by the Value getter, but not restored by its
        /// setter, so it must be set separately.
        /// </summary>
        public string RecordFilter { get; set; }
        /// <summary>
        /// Written as an integer into the gadgettype attribute. Like RecordFilter, the Value setter
        /// does not read it back.
        /// </summary>
        public Dashboard_GadgetTypes GadgetType { get; set; }

  
   
        /// <summary>
        /// Runs on every change of the box, whether it is being ticked or unticked, and always
        /// hides the scheduler settings.
        /// </summary>
        private void chkExec_CheckedChanged(object sender, System.EventArgs e)
        {

            schedulerSettings1.Visible = false;
        }

        /// <summary>
        /// Counterpart of chkExec_CheckedChanged: any change of this box shows the scheduler
        /// settings.
        /// </summary>
        private void chkSched_CheckedChanged(object sender, System.EventArgs e)
        {

            schedulerSettings1.Visible = true;
        }

        /// <summary>
        /// Adds user-chosen files to the email attachment list used by the SEND_EMAIL action.
        /// </summary>
        private void btnFiles_Click(object sender, System.EventArgs e)
        {

            var filesToOpen = SharedRoutines.getFilesToOpen(null, null, "Attach files...");
            // A cancelled or empty selection leaves the list and its visibility exactly as they
            // were.
            if (filesToOpen != null && filesToOpen.Length > 0)
            {
                emailAttachmentList.ClearSelection();
                foreach (var file in filesToOpen)
                {
                    emailAttachmentList.AttachFile(file);
                }
                // The list is shown only while it holds at least one file; the Value setter
                // likewise shows it only after restoring attachments.
                emailAttachmentList.Visible = emailAttachmentList.FileCount > 0;
            }

        }

        /// <summary>
        /// Disposes the designer's component container, when there is one, only on an explicit
        /// dispose, then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
