/*
 * Supplies the drop-down choices for string properties edited in a property grid.
 * GetStandardValues lowercases the display name of the property being edited and maps it to a
 * MiscCodeTypes category. It then asks SharedRoutines.getMiscCodeList for that category's DataSet
 * and turns the first column of its first table into the list of choices. Both
 * GetStandardValuesSupported and GetStandardValuesExclusive answer true, so the grid offers a list
 * and accepts only its entries. A property whose lowercased name matches no case gets an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using Utilities;

namespace DraraNo
{
    /// <summary>
    /// Combo UI handling for combo fields
    /// </summary>
    public class CRM_Property_ComboUI : TypeConverter
    {
        public CRM_Property_ComboUI()
            : base()
        {
        }

        //Create symbols to allow the value to be chosen from a dropdown idea
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning true marks the list as the only valid values, so the grid shows a fixed
            // list rather than an editable text box with suggestions.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            DataSet miscList = null;
            CRM_Handler misc = new CRM_Handler();
            List<String>MISCStringCollection = new List<string>();
            // The match relies on the display name, which is the property name unless a
            // DisplayName attribute sets another one. For example Lead_Status becomes
            // "lead_status" and hits the LeadStatus case. The context must carry a property
            // descriptor, because it is dereferenced here without a check.
            string name = context.PropertyDescriptor.DisplayName.ToLowerInvariant();

            switch (name)
            {
                case "opportunityrating":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.OpportunityRating);
                    break;
                case "opportunitystatus":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.OpportunityStatus);
                    break;
                case "opportunitytype":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.OpportunityType);
                    break;
                case "probability":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.Probability);
                    break;
                case "lead_industry":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.Industry);                   
                    break;
                case "lead_source":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.Source);
                    break;
                case "lead_priority":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.LeadPriority);
                    break;
                case "lead_status":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.LeadStatus);
                    break;
                case "decision_timeframe":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.DecisionTimeFrame);
                    break;
                case "numberofemployees":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.NoOfEmployees);
                    break;
                case "estimaterevenue":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.RevenueEstimate);                   
                    break;
                case "event_status":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.EventStatus);
                    break;
                case "event_purpose":                   
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.EventPurpose);
                    break;
                case "task_status":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.TaskStatus);
                    break;
                case "task_type":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.TaskType);
                    break;
                case "task_priority":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.TaskPriority);
                    break;
                case "campaign_status":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.CampaignStatus);
                    break;
                case "case_status":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.CaseStatus);
                    break;
                case "problemtype":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.IssueType);
                    break;
                case "problemseverity":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.IssueSeverity);
                    break;
                case "product":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.Products);
                    break;
                // The foundin and fixedin cases both load the FoundInVersions list, so the two
                // fields offer the same choices.
                case "foundin":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.FoundInVersions);
                    break;
                case "fixedin":
                    miscList = SharedRoutines.getMiscCodeList(MiscCodeTypes.FoundInVersions);
                    break;
                // Unknown names leave miscList null, which yields an empty collection below rather
                // than an exception.
                default:
                    break;
            }

            //get the codecollection from the misc table

            //return this as our list
            MISCStringCollection = new List<string>();
            // A null DataSet, or one with no tables, also produces an empty list.
            if (miscList != null)
            {
                if (miscList.Tables.Count > 0)
                    foreach (DataRow misls in miscList.Tables[0].Rows)
                    {
                        // Only the first column of each row becomes a choice, converted with
                        // ToString. Row order becomes list order, and duplicate codes are kept as
                        // they are.
                        MISCStringCollection.Add(misls[0].ToString());
                    }
            }
            return new StandardValuesCollection(MISCStringCollection);
        }
    }
}
