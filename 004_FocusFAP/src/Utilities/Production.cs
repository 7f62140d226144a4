using System.Collections.Generic;
using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Production routines the screens call.</summary>
    public partial class Production : IProduction
    {
        public Production()
        {
        }

        public Ledger ACCOUNT { get { throw new NotImplementedException("ProductionPrintInstruction"); } }

        public object AddDefaultTasksToSchedules(string projectCode, object projectCode2, object profileId)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public event EventHandler BuildEnded;
        public event EventHandler<EventClasses.ProgressEvent> BuildProgressed;
        public bool ClearScheduleTasks(object projectCode, object scheduleType, object templateName, object formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet ComputePrintCost(string parentCode, string formCode, double profileID, string optPrnChg, string filter)
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public void CopyToProductForms_Async(string[] stockCodes, Action<string> formCodeDone, string @value = default)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public long CreateNewProfile(object stockCode)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DefaultCustomsFile { get { throw new NotImplementedException("ProductionPrintInstruction"); } }

        public string DefaultSchedule { get { throw new NotImplementedException("ProductionDates"); } }

        public int DefaultTriggerPoint { get { throw new NotImplementedException("PROD_Setter"); } }

        public bool DeleteCostTemplate()
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public bool DeleteCustomsDoc(object tag)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool DeleteProductionScale(string acctCode, object rowKey)
        {
            throw new NotImplementedException("ProductionScales");
        }

        public bool DeleteProfile(object stockCode, object selectedProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool DeleteScheduledTasks(string cboSub, string projectCode, object formStockCode)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public bool DeleteToDoItem(object appointmentID)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public long DuplicateProfile(object stockCode, object selectedProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public string DuplicateTask(string @value)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        /// <summary>Runs the transition's workflow actions through <paramref name="execute"/> (type id, settings, log); true if all succeed.</summary>
        public bool ExecuteTransitionActions(string projectCode, string fromStageId, string toStageId, Func<int, string, System.Text.StringBuilder, bool> execute)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        #region IProduction (workflow actions, DraraNo.PROD_*)
        public bool AssignISBNtoProductForms(string projectCode, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool BuildReportEmail(string projectCode, string emailAddress, string emailBody, string emailSubject, string reportFile, bool sendAsRTF, bool forProductForms, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool ChangeStockCodeToISBN(string projectCode, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool CompleteTasks(string projectCode, string tasks, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool CreateProductForms(string projectCode, string productForms, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool DoScreenAlert(string projectCode, string promptMessage, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool MailmergeEmail(string projectCode, string emailAddress, string emailSubject, string mailmergeFile, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool MailmergePrint(string projectCode, string printerName, string mailmergeFile, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool SendTextEmail(string projectCode, string emailAddress, string emailSubject, string emailBody, string attachments, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool SetMilestones(string projectCode, string milestones, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        public bool SetPersonnel(string projectCode, PERSONNEL_TYPES personnelType, string personnel, string tasks, System.Text.StringBuilder logger) { throw new NotImplementedException("ProductionTracker"); }
        #endregion

        public void FillCustomsHandler(object handlers, double profileID, object projectCode, string stockCode, string deliverTo, string vendorAc, long purchOrder, double numCopies)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public void FillTimeSheetHandlers(object qhs, object xdt, string tid, string tsk, string lvl, string stk, string sup, string pnl)
        {
            throw new NotImplementedException("ProductionTimeSheet");
        }

        /// <summary>Number of uncompleted tasks of the schedule that finish after the target date.</summary>
        public int FinishDateExceedTarget(string projectCode, string scheduleType, string formStockCode)
        {
            throw new NotImplementedException("ProductionDates");
        }

        /// <summary>Whether tasks led from the given date basis would finish after the target date.</summary>
        public bool FinishDateExceedTarget(string projectCode, LEAD_DATE_BASIS basis, DateTime targetDate, string formStockCode)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public DataSet GetPrintInstructionDefaults()
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DateTime GetProfileTargetDate(string projectCode, object profileId, string formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public object GetTransitionId(string fromStageId, string toStageId)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public bool HasAnyTaskDone(object projectCode, string cboSub, object formStockCode)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public bool HasFullControlRight(object tmpSection)
        {
            throw new NotImplementedException("ProductionStock");
        }

        public bool HasProductionRight(object scheduling, string _ScheduleType = default)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public bool HasProfileAreaBudgets(object stockCode, double lastProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool InsertComment(object stock_code, object nONE, DateTime today, object txtWhy)
        {
            throw new NotImplementedException("Production_PubDateChanged");
        }

        public bool InsertProductionScale(string acctCode, long newScaleID)
        {
            throw new NotImplementedException("ProductionScales");
        }

        public bool InsertScheduleSplitWork(object projectCode, object scheduleType, string taskId, string taskName, DateTime workStart, double workDays, double completedDays, object formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public void InsertScheduleTask(object projectCode, object scheduleType, object templateName, string taskId, string taskName, DateTime estimateStart, DateTime workStart, double workDays, double completedDays, string resources, DateTime actualStart, DateTime expectedFinish, bool lockDates, string successor, object formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public object InsertTransitionHistory(string stock_code, string fromStageId, string toStageId, object transitionId, string @value, string @value2)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public bool IsActiveProfile(object lastProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool IsPublished(string stock_code)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool IsStarterStage(string stageId)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public bool IsToDoTask(string _apptID)
        {
            throw new NotImplementedException("ProductionAppointment");
        }

        public bool ProfileCostExists(double profileID)
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public object ResetTaskDismissed(object userAccount)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public bool ReviseWorkStartDates(string stock_code, object leadBasis)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public bool SaveAreaDefaults(object stockCode, string dr, object lastProfileID)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public void SavePrintInstructionDefaults(object customFileName, object luCovComments, object luTextComments, object luDelComments, object luMarginInstr, object luSpecialInstr)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public bool SaveTransitionAction(object _ObjectId, object _Title, object _ObjectTypeId, object getValue)
        {
            throw new NotImplementedException("WF_ObjectBase_PROD");
        }

        public bool SaveTransitionCondition(object _ObjectId, object _Title, object _ObjectTypeId, object getValue)
        {
            throw new NotImplementedException("WF_ObjectBase_PROD");
        }

        public bool SaveWorkLayout(object settings_Stages, object settings_Transitions)
        {
            throw new NotImplementedException("PROD_Workflow");
        }

        public bool SendPubDateEmails { get { throw new NotImplementedException("Production_PubDateChanged"); } }

        public bool SetAsActiveProfile(object stockCode, object selectedProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public object SetStarterFormAsPublished(string projectCode)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public bool StageIdExists(string toStageId)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public int StageSelectorType { get { throw new NotImplementedException("ProductionTracker"); } }

        public void SynchronizeProductFormsAsync(string projectCode, object @value = default)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public void SynchronizeProfile(object stockCode)
        {
            throw new NotImplementedException("Productions");
        }

        public bool TaskIsDismissed(object appointmentID)
        {
            throw new NotImplementedException("ProductionReminder");
        }

        public bool TimesheetExists(string _apptID, DateTime st)
        {
            throw new NotImplementedException("ProductionAppointment");
        }

        public bool UpdateBiblioCompleted(string stock_code, object executed)
        {
            throw new NotImplementedException("ProductionStock");
        }

        public bool UpdateCoverType(string form_code, object columnValue)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public void UpdateExtentIncrement(string acctCode, object parentKey, object newValue)
        {
            throw new NotImplementedException("ProductionScales");
        }

        public void UpdateProductionStatus(object stockCode, object productionStatus)
        {
            throw new NotImplementedException("Productions");
        }

        public bool UpdateProfileBudgets(object fieldName, object columnValue, string areaCode, object stock_code, string formCode, object profileID)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public bool UpdateProfileHandOverDate(object profileId, object handOverDate)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public bool UpdateProfileOrderRef(object selectedProfileID, object @value)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public bool UpdateProfileRevisedMSDate(object profileId, object msRevisedDate)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public bool UpdateProfileTargetDate(object profileId, object publicationTargetDate)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public bool UpdateProfileVendor(double profileID, string vendorAc)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public bool UpdateProjectStage(string stock_code, string _currentWFStage)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public bool UpdatePubDate(string stock_code, object publicationTargetDate)
        {
            throw new NotImplementedException("Production_PubDateChanged");
        }

        public bool UpdateTaskDismissed(string id, bool @value)
        {
            throw new NotImplementedException("ProductionReminder");
        }

        public void UpdateTaskRecurrence(object appointmentID, object @value)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public bool UpdateTaskSnoozeTime(string id, object snoozeDateTime)
        {
            throw new NotImplementedException("ProductionReminder");
        }

        public bool UpdateToDoItem(string newID, object apptStart, object apptEnd, object apptSubject, object apptDescription, object apptLocation, object @value, double @value2, object allDayEvent)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public bool UseGanttWeekEnds { get { throw new NotImplementedException("ProductionSchedules"); } }

        public int getActiveProfileID(string stock_code)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet getAllAppointments(object userAccount)
        {
            throw new NotImplementedException("ProductionsNEW");
        }


        public object getAreaBudgetsProfile(string stock_code, string formCode, object profileID)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public DataSet getBindingTypes()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getCategoryStatistics(object reportType)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getColorTipins()
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public DataSet getContractSchedule(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getCostingsReport(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getCoverTypes()
        {
            throw new NotImplementedException("ProductionSpine");
        }

        public DataSet getCustomTemplates(string cboSub)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public DataSet getCustomsDocuments(long purchOrder)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DateTime getEarliestEstimateDate(string stock_code, string scheduleType, string templateName)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet getHalfTones()
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public IEnumerable<DateTime> getHolidayDates()
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public IEnumerable<DateTime> getHolidayDatesForeign()
        {
            throw new NotImplementedException("ProductionSchedules");
        }


        public DataSet getIndividualSchedule(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public LEAD_DATE_BASIS getLeadDayBasis(string scheduleType)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet getLineArts()
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public DataSet getMS_Monitor(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getMilestones()
        {
            throw new NotImplementedException("PROD_Setter");
        }

        public string getNearestPageExtent(object txtVendor, object integerValue)
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public DataSet getNextWorkStages(string currStage, object nextStagesOnly, string projectCode)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public DataSet getOffPrints()
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public DataSet getPaperSizes()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getPaperTypes()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getPressTypes()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getPreviousWorkStage(string stageId, string projectCode)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public DataSet getPrintChargeTypes()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getProdStageTaskEquivalents(string taskID)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getProdStageTaskExecuted(string _stockCode)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public string getProdnTaskSelectionString(object projectCode, string scheduleType, string templateName, object formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet getProductForms(string stockCode)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DataSet getProductProfile(string stock_code, object selectedProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public string getProductionEmails()
        {
            throw new NotImplementedException("Production_PubDateChanged");
        }

        public DataSet getProductionFormulas(string acctCode)
        {
            throw new NotImplementedException("ProductionSpine");
        }

        public DataSet getProductionProfiles(string stock_code)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public object getProductionScaleCosts(string acctCode, object parentGrandKey, string parentKey)
        {
            throw new NotImplementedException("ProductionScales");
        }

        public object getProductionScales(string acctCode)
        {
            throw new NotImplementedException("ProductionScales");
        }

        public DataSet getProductionSchedule(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getProductionStageTasks(string stageCode)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getProductionStages()
        {
            throw new NotImplementedException("ProductionStages");
        }

        public string getProductionStatus(string stockCode)
        {
            throw new NotImplementedException("ProductionStock");
        }

        public DataSet getProductionStatus(bool @value = default)
        {
            throw new NotImplementedException("Prefer_Others_PROD");
        }

        public DataSet getProductionTasks(string @value = default, string cboSub = default, string cboTemplate = default, object formStockCode = default)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public long getProfileChildPrintRunAreas(string del_Product, object profileID)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DataSet getProfileCosts(double profID, object categoryID)
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public string getProfileNotes(object stockCode, object selectedProfileID)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        /// <summary>The profile's purchase orders (fromPOP) or print instructions: document number (Item1) and title (Item2).</summary>
        public List<Tuple<long, string>> getProfileOrderRefs(object selectedProfileID, bool fromPOP)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public long getProfilePrintRunAreas(string stock_code, double profileID)
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public object getProfileProductionCost(double profileID)
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public DataRow getProfileRecord(long profileID)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DataSet getProfileRecord(string stkCode)
        {
            throw new NotImplementedException("ProductionTrigger");
        }

        public object getProfileTotalCost(double profileID)
        {
            throw new NotImplementedException("ProductionEstimates");
        }

        public string getProfileVendor(object profileID)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public object getProjectAuthors(object stock_code)
        {
            throw new NotImplementedException("Production_PubDateChanged");
        }

        public object getProjectEdition(string _projectCode)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public DataSet getProjectISBNs(string stock_code)
        {
            throw new NotImplementedException("ProductionStock");
        }

        public DateTime getProjectPubDate(string projectCode)
        {
            throw new NotImplementedException("ProductionProfile");
        }

        public string getProjectStage(string stock_code)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public string getProjectTitle(string stkCode)
        {
            throw new NotImplementedException("ProductionTrigger");
        }

        public DataSet getProposalSchedule(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getPublicationSchedule(string _reportFilter)
        {
            throw new NotImplementedException("ProductionReport");
        }

        public DataSet getSchedules(LEAD_DATE_BASIS copy_deadline = default)
        {
            throw new NotImplementedException("ProductionTrigger");
        }

        public object getSpineWidth(object txtVendor, object cboCover, object cboPaper, object integerValue)
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public string getStageTitle(string row)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public string getStagesXmlSettings()
        {
            throw new NotImplementedException("PROD_Workflow");
        }

        public string getStarterStageId()
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public string getTaskCostCode(string taskName)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public string getTaskName(string appointmentID)
        {
            throw new NotImplementedException("ProductionAppointment");
        }

        public string getTaskPersonnel(string appointmentID)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public DataRow getTaskRow(string newTask)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public string getTaskSchedule(string appointmentID)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public DateTime getTaskSnoozeTime(object appointmentID)
        {
            throw new NotImplementedException("ProductionReminder");
        }

        public string getTaskStockCode(string appointmentID)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public DataSet getTasksExceedingTarget(object projectCode, string scheduleType, object formStockCode)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public DataSet getTemplateTasks(string schedule, object @value)
        {
            throw new NotImplementedException("ProductionStageUnit");
        }

        public DataSet getTextColors()
        {
            throw new NotImplementedException("ProductionPrintCost");
        }

        public DataSet getTimeSheet(string taskFilter)
        {
            throw new NotImplementedException("ProductionTimeSheet");
        }

        public int getTimeSheetDays(object taskID)
        {
            throw new NotImplementedException("ProductionSchedules");
        }

        public double getTotalPrintCost(double profileID, object del_Product)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        /// <summary>Titles of the transition's actions (Item1) and their execution times (Item2).</summary>
        public Tuple<string, string> getTransitionActionTitles(string fromStageId, string _currentWFStage)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public DataSet getTransitionHistory(long historyId)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public DataSet getTransitionHistory(string projectCode)
        {
            throw new NotImplementedException("ProductionTracker");
        }

        public string getTransitionXmlSettings()
        {
            throw new NotImplementedException("PROD_Workflow");
        }

        public DataSet getTrimSizes()
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public int getWordsPerPage(object cboTrim)
        {
            throw new NotImplementedException("ProductionSpec");
        }

        public bool CreateCustomTemplate(string schedule, string _TemplateName, object projectCode, object formStockCode)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        /// <summary>Original (Item1) and target (Item2) publication dates the schedule template works out; null items are not known.</summary>
        public Tuple<DateTime?, DateTime?> GetPublicationDates(int profileID, string stock_code, string scheduleType, string templateName)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public DateTime ResetDatasetForStarterFormSchedule(DataSet dataSet, object projectCode, string cboSub, string cboTemplate, bool @value, ref DateTime targetDate, object formStockCode)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public bool TemplateNameExists(string _TemplateName)
        {
            throw new NotImplementedException("frmProductionSchedule");
        }

        public DateTime getLeadDate(string stock_code, string scheduleType, DateTime handOverDate, DateTime msRevisedDate)
        {
            throw new NotImplementedException("ProductionDates");
        }

        public object getProfilePages_Actual(string stock_code, double profileID)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public string CreateNewProject(string data1)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public object countPersonalTasks(string code, PERSONAL_TASKS oVERDUE_TASKS)
        {
            throw new NotImplementedException("ProductionsNEW");
        }

        public bool ChangeTemplateName(object originalText, object labelEditText)
        {
            throw new NotImplementedException("ProductionsNEW");
        }
    }
}
