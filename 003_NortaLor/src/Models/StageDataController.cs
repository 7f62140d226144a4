/*
 * Builds a linked tree of workflow stages for the host's stock code from tracker host queries.
 * BuildFutureStages turns each query's rows into a Sibbling chain and recurses for each node's
 * Child; GetStageDataThread then puts the past-stage chain above it and, if needed, a starter node
 * on top. ReloadStages stores the stage that the parameterless GetStageData may start from, then
 * raises StageReLoadRequested. Other members pass straight through to the host or shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using NortaLor.Interfaces;
using Commons;
using Utilities;
using WPF_ProductionConcept.Interfaces;


namespace NortaLor.Models
{
    public class StageDataController:IDataControllerWF
    {
        public event EventHandler StageReLoadRequested;

        private readonly NortaLor.Interfaces.ITrackerHost trackerHost;
        /// <summary>
        /// Null until ReloadStages stores a stage; read as the tree root only when
        /// StageSelectorType is above zero.
        /// </summary>
        private string _currWFStage;

        public string CurrentStageId
        {
            get { return _currWFStage; }
        }

        public StageDataController(NortaLor.Interfaces.ITrackerHost trackerHost)
        {
            this.trackerHost = trackerHost;
        }

        /// <summary>
        /// Passes forStageOnly true, so the result holds only stages ahead of fromStageId, with no
        /// past stages and no starter wrapper.
        /// </summary>
        public IStageData GetStageData(string fromStageId)
        {
            return GetStageDataThread(fromStageId, true);
        }

        public IStageData GetStageData()
        {
            var a = GetStageTreeData();
            return a.Result;
        }

        private async Task<IStageData> GetStageTreeData()
        {
            return await GetStageDataAsync();
        }

        /// <summary>
        /// Waiting on the continuation makes sure result is assigned before it is returned; if the
        /// build threw, that task is faulted, so the await rethrows and Result raises an
        /// AggregateException.
        /// </summary>
        private Task<IStageData> GetStageDataAsync()
        {
            Task<IStageData> result = null;
            var act =
                Task.Run<IStageData>(
                        () =>
                        GetStageDataThread(trackerHost.StageSelectorType <= 0 ? trackerHost.getStarterStageId() : _currWFStage))
                    .ContinueWith(parTask => result = parTask);
            act.Wait();
            return result;
        }

        private IStageData GetStageDataThread(string fromStageId, bool forStageOnly = false)
        {
            // A fresh history per call, shared by every level of the forward walk, so each stage
            // code appears once in the future part.
            List<string> idHist = new List<string>();
            IStageData data = BuildFutureStages(fromStageId, 0, idHist,false, trackerHost.StockCode);

            if (data != null && !forStageOnly)
            {
                var sd = BuildPastStages(fromStageId, trackerHost.StockCode, data);
                if (sd != null)
                    data = sd;
            }

            if (data != null && !forStageOnly)
            {
                // If the root is not a starter stage, a starter node marked executed is put on top
                // with the current root as its Child.
                if (!trackerHost.IsStarterStage(data.Code))
                {
                    string starterStageId = trackerHost.getStarterStageId();
                    data = new StageData(true)
                    {
                        Code = starterStageId,
                        Title = trackerHost.getStageTitle(starterStageId),
                        Child = data
                    };
                }
            }

            return data;
        }

        /// <summary>
        /// Each previous-stage row yields an executed header whose Child is data, then the method
        /// recurses from that row's code to add older stages above. Example: A's previous is B, B's
        /// is C, C has none: the call for A puts B over data, the call for B puts C over B, the
        /// call for C returns null, giving C, B, data. Only the chain from the last row is
        /// returned; null means no table or no rows.
        /// </summary>
        private StageData BuildPastStages(string currStage, string projectCode, IStageData data)
        {
            var pastDs = trackerHost.getPreviousWorkStage(currStage, projectCode);
            if (pastDs != null)
            {
                if (pastDs.Tables.Count > 0)
                {
                    if (pastDs.Tables[0].Rows.Count > 0)
                    {

                        StageData headerItem = null;
                        foreach (DataRow dr in pastDs.Tables[0].Rows)
                        {
                            if (dr[0].ToString().Trim() != "")
                            {
                                headerItem = new StageData(true){ Code = dr[0].ToString(), Title = dr[1].ToString() };
                                headerItem.Child = data;
                            }
                            else
                            {
                                // A blank code adds no node; data is reused as the header, which
                                // requires it to be a StageData.
                                headerItem = (StageData)data;
                            }
                            StageData pastStage = BuildPastStages(dr[0].ToString(), projectCode, headerItem);
                            if (pastStage != null)
                                headerItem = pastStage;

                        }
                        return headerItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only nodes built at depth 1 are marked clickable. Stages already in idHistory are
        /// skipped, so a stage reachable along two paths is kept where first met and a loop of
        /// stages ends.
        /// </summary>
        private IStageData BuildFutureStages(string currStage, int levelIndex, List<string> idHistory,
            bool? nextStagesOnly = null, string projectCode = null)
        {
            bool isClick = levelIndex == 1;

            StageData data = null;
            try
            {
                var futureDs = trackerHost.getNextWorkStages(currStage, nextStagesOnly, projectCode);
                if (futureDs != null)
                {
                    switch (futureDs.Tables.Count)
                    {

                        case 0:

                            break;
                        default:
                            {
                                StageData dump = null;
                                foreach (DataRow dr in futureDs.Tables[0].Rows)
                                {
                                    if (!idHistory.Contains(dr[0].ToString()))
                                    {
                                        idHistory.Add(dr[0].ToString());
                                        if (data == null)
                                        {
                                            data = new StageData(dr["IsExecuted"].ToBoolean())
                                            {
                                                Code = dr[0].ToString(),
                                                Title = dr[1].ToString(),
                                                IsClickable = isClick
                                            };
                                            dump = data;
                                        }
                                        else
                                        {
                                            dump.Sibbling = new StageData(dr["IsExecuted"].ToBoolean())
                                            {
                                                Code = dr[0].ToString(),
                                                Title = dr[1].ToString(),
                                                IsClickable = isClick
                                            };
                                            dump = (StageData)dump.Sibbling;
                                        }
                                        dump.UserLevel = dr["UserLevel"].ToString();
                                        dump.ExecuteIfPreviousStageDone =dr["Executeiff"].ToBoolean();
                                    }
                                }
                                // Children are built only after every row at this level is in
                                // idHistory, so a deeper level cannot claim a stage that also sits
                                // at this level.
                                dump = data;
                                while (dump != null)
                                {
                                    dump.Child = BuildFutureStages(dump.Code, levelIndex + 1, idHistory, true, projectCode);
                                    dump = (StageData)dump.Sibbling;
                                }

                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error goes to HandleError and whatever nodes were built so far are returned,
                // possibly null.
                ex.HandleError(false);
            }
            return data;
        }

        public string SelectStage(string fromStageId, string toStageId)
        {
            if (trackerHost.StageIdExists(toStageId))
                return trackerHost.SetCurrentStageWF(fromStageId, toStageId);
            return null;
        }

        internal void ReloadStages(string currentWFStage)
        {
            // Stored before the event fires so handlers that call GetStageData see the new stage.
            _currWFStage = currentWFStage;
            RaiseStageReLoadRequested();
        }

        private void RaiseStageReLoadRequested()
        {
            if (StageReLoadRequested != null) StageReLoadRequested(this, EventArgs.Empty);
        }

        public bool SaveCurrentStage(string fromStageId, string toStageId)
        {
            return trackerHost.HandleWorkflowSave(fromStageId, toStageId);
        }

        public bool IsUserPasswordLevel(int userLevel)
        {
            return userLevel == SharedRoutines.UserPasswordLevel;
        }

        public void Prompt(string message)
        {
            ErrorLogger.Prompt(message);
        }
    }
}
