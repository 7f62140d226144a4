using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CSV Transfer routines the screens call.</summary>
    public class CSV_Transfer
    {
        public CSV_Transfer()
        {
        }

        public static CSVTransferType CCSVTransferType(object attributes)
        {
            throw new NotImplementedException("ImportExport_New");
        }

        public event EventHandler<EventClasses.WorkflowEvent> AfterRunning;
        public event EventHandler<EventClasses.WorkflowEvent> BeforeRunning;
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public DataSet GetWorkflows()
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public bool IsCsvField(string srcTable, string csvField)
        {
            throw new NotImplementedException("ImportExport_Editor");
        }

        public string LoadExternalFile(object file, object fileProcessMode)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public CSVTransferMode Mode { get; set; }

        public void SaveToFolder(string id, string path)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string SaveTransferFile(object txtTitle, string contents, object fileProcessMode)
        {
            throw new NotImplementedException("ImportExport_Editor");
        }

        public bool SaveTransitionAction(object _ObjectId, object _Title, object _ObjectTypeId, object getValue)
        {
            throw new NotImplementedException("WF_ObjectBase_CSV");
        }

        public bool SaveTransitionCondition(object _ObjectId, object _Title, object _ObjectTypeId, object getValue)
        {
            throw new NotImplementedException("WF_ObjectBase_CSV");
        }

        public bool SetProcessContent(object @value, string @value2)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public bool SetProcessStatus(string[] ids, object deleted)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public event EventHandler<EventClasses.WorkflowResultEvent> StageResultEvaluated;
        public bool StartTransfer(object importExportProcess, object token)
        {
            throw new NotImplementedException("CSV_RunImportExport");
        }

        public CSVTransferType Type { get; set; }

        public bool UpdateProcessType(string itemId, object processMode)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public DataSet getCSVFields(string columnText)
        {
            throw new NotImplementedException("ImportExport_Editor");
        }

        public DataSet getCSVProcess(string id)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public DataSet getCSVProcesses(bool @value = default)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string getCSVRemarks(object csvType)
        {
            throw new NotImplementedException("ImportExport_Type");
        }

        public IEnumerable<string> getFileNames(string id)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string getProcessContent(string id)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public object getProcessContentDataset(string xmlContent)
        {
            throw new NotImplementedException("ImportExport_Editor_Finally");
        }

        public DataSet getProcessRemarks(object ids)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string getProcessTitle(object ids)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string getStagesXmlSettings(string workflowId)
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public string getStatus(string id)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public string getTransitionXmlSettings(string workflowId)
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public DataSet getProcesses()
        {
            throw new NotImplementedException("PropertyEditorDataProvider");
        }

        public void AbortWorkflow()
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public bool AddWorklow(string guid, string title)
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public bool IsWorkflowRunning { get { throw new NotImplementedException("ImportExport_Workflow"); } }

        public void RunWorkflow(object selectedId, object runItem)
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }

        public bool SaveWorkLayout(object settings_Stages, object settings_Transitions, object selectedId)
        {
            throw new NotImplementedException("ImportExport_Workflow");
        }
    }
}
