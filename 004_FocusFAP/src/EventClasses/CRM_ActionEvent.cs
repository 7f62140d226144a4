/*
 * Carries three strings, ActionID, ConditionID and Description, which the constructor sets
 * together. Every property stays publicly settable, so a handler can change them for the handlers
 * after it.
 */
using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: CRM ActionEvent.</summary>
    public class CRM_ActionEvent : EventArgs
    {
        public CRM_ActionEvent(string actionID, string conditionID, string description)
        {
            ActionID = actionID;
            ConditionID = conditionID;
            Description = description;
        }

        public string ActionID { get; set; }

        public string ConditionID { get; set; }

        public string Description { get; set; }
    }
}
