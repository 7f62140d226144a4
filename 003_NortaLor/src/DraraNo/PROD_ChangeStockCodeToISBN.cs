/*
 * Production workflow action, type id 11, that asks the data controller to change a project's
 * stock codes to ISBNs. It acts only when the caller's execution time equals the configured
 * ExecutionTime. That setting round-trips through XML as an integer. Validate and SaveAction from
 * the base class handle checking and storage, and the trigger hooks are empty.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml;
using Utilities;

namespace DraraNo
{
	public class PROD_ChangeStockCodeToISBN : WF_ObjectBase_PROD
    {
        public PROD_ChangeStockCodeToISBN() : base()
        {
            _ObjectTypeId = 11;
            _ObjectId = Guid.NewGuid().ToString();
            _Title = "Change Stock Code to ISBN (if present).";
        }

        [Category("When to execute")]
        public Utilities.WF_ExecutionTime ExecutionTime { get; set; }

        public override bool ExecuteActions(string projectCode, Utilities.WF_ExecutionTime execTime,
            StringBuilder logger, Utilities.IProduction dataController)
        {
            // Evaluation stops at a time mismatch, returning false with no controller call and
            // nothing logged.
            return execTime == ExecutionTime && dataController.ChangeStockCodeToISBN(projectCode, logger);
        }
        public override void SetValue(string value)
        {
            XmlNode node = CreateXmlDocument(value).DocumentElement.SelectSingleNode("ExecutionTime");
            if (node != null)
            {
                // Without an ExecutionTime element the property keeps its earlier value.
                ExecutionTime = (Utilities.WF_ExecutionTime)Utilities.ClassExtensions.ToInteger(node.InnerText);
            }

        }
        public override string GetValue()
        {
            XmlDocument xmld = CreateXmlDocument("");
            // The integer cast keeps the XML free of enum names, so SetValue can parse it back
            // with ToInteger.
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
