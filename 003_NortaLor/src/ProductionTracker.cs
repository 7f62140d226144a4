/*
 * Hosts the production workflow view for one stock code: a stage editor, a docked milestones panel
 * and a docked transition-history link list. Assigning StockCode first loads the project's stage
 * through the Production data object, fills the stage editor through a StageDataController and
 * lists past transitions. Stage moves then go through SetCurrentStageWF, which asks the user to
 * confirm, may run immediate actions and can roll back, and then HandleWorkflowSave, which stores
 * the stage and runs deferred actions. Date-change handlers update the profile dates and pass the
 * results on through WorkStartDatesRevised and PublicationDateChanged, which the host subscribes
 * to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Database;
using Library;
using Utilities;

namespace NortaLor
{
    public partial class ProductionTracker : UserControl, ITriggerHost, Interfaces.ITrackerHost
    {
        /// <summary>
        /// Every database read and write and every transition action in this control goes through
        /// this one instance.
        /// </summary>
        private Utilities.Production _prod = new Utilities.Production();
		private Models.StageDataController _stageDataController;
		/// <summary>
		/// Last stage known to be stored. It is the rollback target when a transition is aborted,
		/// and while it is blank StockCode still performs its first load.
		/// </summary>
		private string _previousWFstage;
		/// <summary>
		/// Stage currently chosen in the editor; it can be ahead of the stored stage until
		/// HandleWorkflowSave succeeds.
		/// </summary>
		private string _currentWFStage;

        public ProductionTracker()
        {
            // Must run first, because it creates productionProfileStages1, which is configured on
            // the next lines.
            InitializeComponent();
			
            productionProfileStages1.StageEditorType = (WPF_ProductionConcept.ViewModel.StageSelectorType)_prod.StageSelectorType;

            // The controller receives this control as its host, so it has to be built before it is
            // handed to the stage editor.
            _stageDataController = new Models.StageDataController(this);
            productionProfileStages1.SetDataController(_stageDataController);
			lnkStage.LinkClicked += lnkStage_LinkClicked;
        }

        #region Events

        public event EventHandler MileStoneChanged;
        public event EventHandler ReloadRequested;
        public event EventHandler SaveRequested;
		public event EventHandler<Events.ProdTaskEvent> BiblioCompleted;
		public event EventHandler PublicationDateChanged;
		public event EventHandler<Events.WorkStartEvent> WorkStartDatesRevised;

        #endregion

        /// <summary>
        /// Adds nothing to the list.
        /// </summary>
        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
        }

        public bool IsTriggerHappy
        {
            get { return productionMilestones1.IsTriggerHappy; }
        }

        string stock_code;
        public string StockCode
        {
            get { return stock_code; }
            set 
            {
                try
                {
                    // A blank value is ignored and keeps the previous code; a null value throws
                    // inside the try and is passed to HandleError.
                    if (value.Trim() != "")
                    {
                        switch (1)
                        {
                            case 1:
                                stock_code = value;

                                productionMilestones1.ProjectCode = stock_code;

								// Stages are loaded only on the first assignment. Later
								// assignments, such as the one in SetCurrentStageWF, only refresh
								// stock_code and the milestones' ProjectCode.
								if (string.IsNullOrWhiteSpace(_previousWFstage))
								{
									_previousWFstage = _prod.getProjectStage(stock_code);
									_stageDataController.ReloadStages(_previousWFstage);
                                    _currentWFStage = _previousWFstage;
									DisplayStageRemarks(_currentWFStage);
								}
                                break;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Commons.CommonRoutines.HandleError(ex, false);
                }

            }
            
        }

		/// <summary>
		/// No executions. Just display.
		/// </summary>
		private void lnkStage_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// LinkRef is the href written by AppendPastTransitions, which is the first column of a
			// history row.
			DisplayHistoryDetail(e.LinkRef);
		}

		private void DisplayHistoryDetail(string historyId)
		{
			// Non-numeric ids, a null DataSet or an empty first table show nothing. Only the first
			// row is shown.
			if (historyId.IsNumeric())
			{
				var ds = _prod.getTransitionHistory(historyId.ToLong());
				if (ds != null)
				{
					if (ds.Tables.Count > 0)
					{
						if (ds.Tables[0].Rows.Count > 0)
						{
							var row = ds.Tables[0].Rows[0];
							// Each AppendFormat returns the same builder, so title, from and to
							// stages, run info and details all end up in the single prompt text.
							var sb = new StringBuilder(string.Format("<b><u>{0}</u></b><br/>", row["Title"]));
							var sbFrom = sb.AppendFormat("From stage: <b>{0}</b><br/>", _prod.getStageTitle(row["FromStageId"].ToString()));
							var sbTo = sb.AppendFormat("To stage: <b>{0}</b><br/>", _prod.getStageTitle(row["ToStageId"].ToString()));
							var sbExec = sb.AppendFormat("<i>Executed on {0} by {1}</i><br/>", row["RunDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"), row["RunByUser"]);
							// Line breaks in Details become HTML breaks so that the prompt keeps
							// its lines.
							var sbDetail = sb.AppendFormat("<br/>{0}", row["Details"].ToString().Replace("\r\n", "<br/>"));

							ErrorLogger.Prompt(sb.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns null when the stage does not change or the move is aborted. Otherwise it returns
		/// the second part of the action titles if the first part is non-blank, and "- NONE -" if
		/// it is not. Example: moving from "A" to "B" with titles found returns their second part;
		/// moving from "A" to "A" returns null and leaves the history untouched.
		/// </summary>
		public string SetCurrentStageWF(string fromStageId, string toStageId)
		{
            try
            {
                // Setting the stage first means the _currentWFStage checks below compare against
                // toStageId.
                CurrentStageWF = toStageId;
                if (fromStageId != _currentWFStage)
				{
					var reports = _prod.getTransitionActionTitles(fromStageId, _currentWFStage);
					if (reports != null)
					{
                        // Transition actions were found.
						if (!ErrorLogger.ConfirmTrue(string.Format("In this transition...\r\nThe following actions will be executed:\r\n\r\n{0}\r\n\r\nProceed?", reports.Item1)))
						{
							// Throwing sends control to the catch block, which restores the stored
							// stage, so a declined prompt undoes the assignment above.
							throw new Exception("Transition aborted.");
						}

						// Immediate actions run only when the second title part names the
						// Immediate execution time; a save is requested before they run.
						if (reports.Item2.Contains(WF_ExecutionTime.Immediate.ToString()))
						{
                            RaiseSaveRequested();
							if (ExecuteTransitionActions(WF_ExecutionTime.Immediate, stock_code, fromStageId, toStageId))
							{
								// Re-assigning the same code refreshes the milestones' project
								// code; the stage is not reloaded, because _previousWFstage is
								// already set.
								StockCode = stock_code;
								RaiseReloadRequested();
							}
						}
						else if (string.IsNullOrWhiteSpace(reports.Item1))
						{
							// A history row is written here only when both title parts are blank.
							if (string.IsNullOrWhiteSpace(reports.Item2))
							{
								// No actions found.
								var transitionId = _prod.GetTransitionId(fromStageId, toStageId);
								var ok = _prod.InsertTransitionHistory(stock_code, fromStageId, toStageId, transitionId, "Transition", "No actions were found.");
							}
						}
					}
					else
					{
						// No action found. Proceed only if the user agrees.
						if (!ErrorLogger.ConfirmTrue("You are about to change the current workflow stage.\r\n\r\nProceed?"))
                        {
                            throw new Exception("Transition aborted.");
						}

						// Process no action for this transition.
						var transitionId = _prod.GetTransitionId(fromStageId, _currentWFStage);
                        var ok = _prod.InsertTransitionHistory(
							stock_code, fromStageId, _currentWFStage, transitionId, "Transition", "No actions were found.");
                    }
                    return reports != null && !string.IsNullOrWhiteSpace(reports.Item1) ? reports.Item2 : "- NONE -";
				}
                return null;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                // Rolls the editor back to the last stored stage.
                _currentWFStage = _previousWFstage;
                return null;
            }
			finally
			{
				// Redisplay the transition history
				DisplayStageRemarks(_currentWFStage);
			}
		}

        private void DisplayStageRemarks(string wfStage)
        {
			// The wfStage value is checked only for being non-blank; the list always comes from
			// stock_code.
			if (string.IsNullOrWhiteSpace(_previousWFstage) || string.IsNullOrWhiteSpace(wfStage))
			{
				return;
			}

			var sb = new StringBuilder();

			AppendPastTransitions(sb);
			lnkStage.Value = sb.ToString();
		}

		/// <summary>
		/// Builds the link list shown in lnkStage. Example: two history rows (7, "Approve") and (9,
		/// "Send") produce "1. &lt;a href="7"&gt;Approve&lt;/a&gt;&lt;br/&gt;2. &lt;a
		/// href="9"&gt;Send&lt;/a&gt;&lt;br/&gt;" under the heading.
		/// </summary>
		private void AppendPastTransitions(StringBuilder content)
		{
			content.Append("<br/><span style=\"font-family:Verdana; font-weight:bold; font-size:+0pt;\">Previous action(s):<br/></span><hr/>");
			var hasHistory = false;
			var ds = _prod.getTransitionHistory(stock_code);
			if (ds != null)
			{
				if (ds.Tables.Count > 0)
				{
					var number = 0;
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						number++;
						// Only the title in column 1 is HTML-encoded; the id in column 0 goes
						// straight into the href.
						content.AppendFormat("{2}. <a href=\"{0}\">{1}</a><br/>", row[0], SharedRoutines.HTMLEncode(row[1].ToString()), number);
						hasHistory = true;
					}
				}
			}
			// A null DataSet, a DataSet with no tables or an empty first table all produce " -
			// NONE".
			if (!hasHistory)
			{
				content.Append("<b> - NONE</b>");
			}
		}

		private void RaiseSaveRequested()
		{
			if (SaveRequested != null)
			{
				SaveRequested(this, EventArgs.Empty);
			}
		}

		private void RaiseReloadRequested()
		{
			if (ReloadRequested != null)
			{
				ReloadRequested(this, EventArgs.Empty);
			}
		}

        internal void ReloadStages()
		{
			_stageDataController.ReloadStages(_currentWFStage);
		}

        #region Logic
        #region Workflow

        public string CurrentStageWF
        {
            get { return _currentWFStage; }
            private set { _currentWFStage = value; }
        }

        bool Modified { get; set; }

        /// <summary>
        /// Stores the stage and runs the actions set for later execution. It returns true only when
        /// the ids differ and the stage update succeeds. Equal ids return false without touching
        /// the database. A blank toStageId keeps the current stage, which is what gets stored.
        /// </summary>
        public bool HandleWorkflowSave(string fromStageId, string toStageId)
		{
			if (!string.IsNullOrWhiteSpace(toStageId))
			{
				_currentWFStage = toStageId;
			}
            if (fromStageId != toStageId)
            {
                if (_prod.UpdateProjectStage(stock_code, _currentWFStage))
                {
                    var ok = ExecuteTransitionActions(WF_ExecutionTime.Later, stock_code, fromStageId, toStageId);

                    // From here on an aborted transition rolls back to this saved stage.
                    _previousWFstage = _currentWFStage;
                    return true;
                }
                return false;
            }
            return false;
		}

		/// <summary>
		/// Execute stage transition actions that are executable at specified time.
		/// </summary>
		private bool ExecuteTransitionActions(WF_ExecutionTime forExecutionTime, string projectCode, string fromStageId, string toStageId)
        {
			// Production drives the loop and calls this delegate with a type id, settings and
			// details. The delegate reports success only when the resolved object's actions
			// succeed.
			return _prod.ExecuteTransitionActions(projectCode, fromStageId, toStageId,
				(typeId, settings, details) =>
				{
					var obj = DraraNo.WF_ObjectBase_PROD.ResolveObject(typeId);
					// Settings and trigger variables are set before ExecuteActions so that the
					// actions see them.
					obj.SetValue(settings);
					obj.SetTriggerVariables(projectCode);
					if (obj.ExecuteActions(projectCode, forExecutionTime, details, _prod))
					{
						// Triggers fire only after successful actions, with this control passed as
						// the host.
						obj.PerformTriggers(projectCode, this);
						return true;
					}
					return false;
				}
			);
        }

        #endregion

        private void productionStages1_DoMileStone(object sender, Events.ProdTaskEvent e) 
        {

            try
            {
                // Each zero-based index is shifted by one. Example: "0;16" updates chkTrack1 and
                // cboTrack1 and then raises BiblioCompleted. Indices above 16 after the shift,
                // other than 17, are ignored. A non-numeric entry throws and stops the remaining
                // entries.
                foreach (string strIndex in e.MileStoneIndices.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int index = Convert.ToInt32(strIndex) + 1;
                    // Indices 1 to 16 have a checkbox entry; only 1 to 14 also have a date entry.
                    if (index <= 16)
                    {
                        EntryPack ep = (EntryPack)pnlTracking.Controls[string.Format("chkTrack{0}", index)];

                        if (ep != null)
                        {
                            switch (e.Type)
                            {
                                default:
                                    ep.Value = e.Executed.ToString();
                                    if (index <= 14)
                                    {
                                        ep = (EntryPack)pnlTracking.Controls[string.Format("cboTrack{0}", index)];
                                        ep.Value = e.ExecutionDate.ToString();
                                    }
                                    break;
                            }

                        }
                    }
                    else if (index == 17)
                        if (BiblioCompleted != null)
                            BiblioCompleted(this, e);
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Prompts user for the assignment of default production tasks.
        /// </summary>
		public bool HandleContractDateTrigger()
		{
			// Same dialog with no dates filled in and no event arguments to update.
			return HandleContractDateTrigger(null);
		}

		/// <summary>
		/// Prompts user for the assignment of default production tasks.
		/// </summary>
        public bool HandleContractDateTrigger(ProdDateChangeEventArgs ev)
        {
            bool flag = false;
            string projectCode = StockCode;
			var p = new ProductionTrigger();
            p.LoadStockData(projectCode);

			if (ev != null)
			{
				// Prefill revised/handover/target publication dates.
				p.RevisedMSDate = ev.MsRevisedDate;
				p.HandOverDate = ev.HandoverDate;
				p.TargetPubDate = ev.TargetPubDate;
			}

			// flag stays false unless OK was clicked and UpdateProfileDates returned true. Only
			// then are the new dates written back into ev for the caller and synchronization
			// started.
			p.OkButtonClicked += delegate(object s, EventArgs e)
            {
                flag = UpdateProfileDates(projectCode, p.RevisedMSDate, p.HandOverDate, p.TargetPubDate);
                if (flag)
                {
					if (ev != null)
					{
						ev.MsRevisedDate = p.RevisedMSDate;
						ev.HandoverDate = p.HandOverDate;
						ev.TargetPubDate = p.TargetPubDate;
					}
					_prod.SynchronizeProductFormsAsync(projectCode, null);
                }
            };
			var result = SharedDialogs.displayPopupModal("Assigning default tasks to schedules...", p, null,
				new Size(304, 334));
            return flag;
        }

        /// <summary>
        /// Prompts user if to proceed with publication date shift.
        /// Return true if user agreed to proceed, otherwise false.
        /// </summary>
        /// <param name="newPubDate"></param>
        public bool? HandlePubDateChange(DateTime newPubDate)
        {
            var projectCode = StockCode;
            var prevPubDate = PreviousPubDate;
            var currPubDate = newPubDate;
            // Returns null when the date has not changed, otherwise whether the dialog reported a
            // change.
            if (prevPubDate != currPubDate)
            {
                var dateChanged = false;
                var p = new Production_PubDateChanged();
                p.FromDate = prevPubDate;
                p.ToDate = currPubDate;
                p.StockCode = projectCode;
                p.DateChanged += delegate(object s, EventArgs e)
                {
                    dateChanged = true;
                    // The lead date is read back from the database rather than taken from
                    // newPubDate. PreviousPubDate is updated only inside this handler.
                    ReviseWorkStartDates(LEAD_DATE_BASIS.Publication, _prod.getProjectPubDate(projectCode));
					RaisePublicationDateChanged();
                    PreviousPubDate = currPubDate;
                };
                var result = SharedDialogs.displayPopupModal("publication date changed ...", p, null,
                    new Size(300, 250));

                return dateChanged;
            }
            return null;
        }
        
        /// <summary>
        /// Updates the revised ms date, handover date, target publication date.
        /// </summary>
        /// <param name="projectCode"></param>
        /// <param name="msRevisedDate"></param>
        /// <param name="handOverDate"></param>
        /// <param name="publicationTargetDate"></param>
        public bool UpdateProfileDates(string projectCode, DateTime msRevisedDate, DateTime handOverDate, DateTime publicationTargetDate)
        {
            // Set when the handover or MS-revised update succeeds; a changed target date alone
            // leaves it false.
            var totalFlag = false;
            // A code other than the loaded one does nothing and returns false.
            if (projectCode == stock_code)
            {
                var profileId = _prod.getActiveProfileID(projectCode);

                if (_prod.UpdateProfileHandOverDate(profileId, handOverDate))
                {
                    if (_prod.FinishDateExceedTarget(stock_code, LEAD_DATE_BASIS.Handover, publicationTargetDate,
                        _prod.GetStarterFormCode(stock_code)))
					{
						if (!ErrorLogger.ConfirmTrue("<b>Changed Typesetter date will cause tasks to exceed the target publication date!</b><br/><br/> Proceed?"))
						{
							// This exception is not caught here, so it reaches the caller, and the
							// updates made before it stay in place.
							throw new Exception("Aborted...");
						}
					}
					ReviseWorkStartDates(LEAD_DATE_BASIS.Handover, handOverDate);
					totalFlag = true;
                }
                if (_prod.UpdateProfileRevisedMSDate(profileId, msRevisedDate))
                {
                    if (_prod.FinishDateExceedTarget(stock_code, LEAD_DATE_BASIS.Biblio, publicationTargetDate,
                        _prod.GetStarterFormCode(stock_code)))
					{
						if (!ErrorLogger.ConfirmTrue("<b>Changed MS Revised date will cause tasks to exceed the target publication date!</b><br/><br/> Proceed?"))
						{
							throw new Exception("Aborted...");
						}
					}
					ReviseWorkStartDates(LEAD_DATE_BASIS.Biblio, msRevisedDate);
					totalFlag = true;
                }
                if (_prod.UpdateProfileTargetDate(profileId, publicationTargetDate))
				{
					_prod.UpdatePubDate(stock_code, publicationTargetDate);
					ReviseWorkStartDates(LEAD_DATE_BASIS.Publication, publicationTargetDate);
				}
                // Default tasks are added whenever the project matches, even if none of the three
                // updates succeeded.
                var ok = _prod.AddDefaultTasksToSchedules(projectCode, _prod.GetStarterFormCode(projectCode), profileId);
            }
			return totalFlag;
        }

        /// <summary>
        /// Sets the current publication date to specified date.
        /// </summary>
        /// <param name="projectCode"></param>
        /// <param name="pubDate"></param>
        public void SetPublicationTarget(string projectCode, DateTime pubDate)
        {
            // Records the date used for the next HandlePubDateChange comparison and notifies
            // listeners. No database write is made here.
            PreviousPubDate = pubDate;

            RaiseWorkStartDatesRevised(LEAD_DATE_BASIS.Publication, pubDate);
        }

        private void RaiseWorkStartDatesRevised(LEAD_DATE_BASIS dateBasis, DateTime leadDate)
        {
			if (WorkStartDatesRevised != null)
			{
				WorkStartDatesRevised(this, new Events.WorkStartEvent(dateBasis, leadDate));
			}
        }

        /// <summary>
        /// Only raises WorkStartDatesRevised; the subscribers do the actual revision.
        /// </summary>
        public void ReviseWorkStartDates(LEAD_DATE_BASIS lEAD_DATE_BASIS, DateTime pubDate)
        {
            RaiseWorkStartDatesRevised(lEAD_DATE_BASIS, pubDate);
        }
		
		public void RaisePublicationDateChanged()
		{
			if (PublicationDateChanged != null)
			{
				PublicationDateChanged(this, EventArgs.Empty);
			}
		}
        #endregion

        #region Data

        /// <summary>
        /// The members in this region pass straight through to the Production instance, apart from
        /// ProductionStatus, which reads the milestones control.
        /// </summary>
        public string getStarterStageId()
        {
            return _prod.getStarterStageId();
        }
        
        public bool IsStarterStage(string stageId)
        {
            return _prod.IsStarterStage(stageId);
        }

        public string getStageTitle(string stageId)
        {
            return _prod.getStageTitle(stageId);
        }

        public DataSet getPreviousWorkStage(string stageId, string projectCode)
        {
            return _prod.getPreviousWorkStage(stageId, projectCode);
        }

        public DataSet getNextWorkStages(string currStage, bool? nextStagesOnly, string projectCode)
        {
            return _prod.getNextWorkStages(currStage, nextStagesOnly, projectCode);
        }


        public bool StageIdExists(string toStageId)
        {
            return _prod.StageIdExists(toStageId);
        }

        public string ProductionStatus
        {
            get { return productionMilestones1.ProductionStatus; }
        }

        public DateTime PreviousPubDate { get; private set; }

		public bool PreviouslyPublished { get; private set; }

        public int StageSelectorType
        {
            get { return _prod.StageSelectorType; }
        }

        #endregion

        public void FillQueryHandlers(List<QueryHandler> qhs)
        {
           
        }

		public void SetStarterFormAsPublished(string projectCode)
		{
			var ok = _prod.SetStarterFormAsPublished(projectCode);
		}
    }
}
