/*
 * Production workflow action, type id 8, that asks the data controller to assign ISBNs to a
 * project's product forms. It does so only when the requested execution time matches the
 * configured one. The execution time is kept as an integer in an ExecutionTime XML element.
 * Validation and saving defer to the base class, and both trigger hooks do nothing.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml;
using Utilities;

namespace DraraNo
{
	public class PROD_AllocateISBNs : WF_ObjectBase_PROD
    {
		public PROD_AllocateISBNs(): base()
        {
            _ObjectTypeId = 8;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Allocate ISBNs to product forms.";
        }

        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime,
            StringBuilder logger, Utilities.IProduction dataController)
        {
            // && short-circuits, so a mismatched execution time returns false without calling the
            // controller.
            return execTime == ExecutionTime && dataController.AssignISBNtoProductForms(projectCode, logger);
        }
        public override void SetValue(string value)
        {
            XmlNode node = CreateXmlDocument(value).DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
            {
                // A missing element leaves ExecutionTime unchanged. The text is converted to an
                // integer and cast to the enum.
                ExecutionTime = (Utilities.WF_ExecutionTime)Utilities.ClassExtensions.ToInteger(node.InnerText);                
            }

        }
        public override string GetValue()
        {
            XmlDocument xmld = CreateXmlDocument("");
            // The enum is written as its integer value, which is the form SetValue casts back
            // from.
            AddElement(xmld, "ExecutionTime", ((int)ExecutionTime));

            return xmld.OuterXml;
        }
        public override bool ValidateEntries()
        {
            return Validate();
        }
        public override bool SaveEntries()
        {
            return SaveAction();
        }
        public override void SetTriggerVariables(string projectCode)
        {
        }
        public override void PerformTriggers(string projectCode, ITriggerHost triggerHost)
        {

        }
    }
}
