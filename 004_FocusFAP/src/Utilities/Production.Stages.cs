using System.Data;

namespace Utilities
{
    /// <summary>
    /// The production stages tracker: its stages (Prod_Stages), their tasks (Prod_StageTasks), the schedule tasks each task
    /// stands for (Prod_StageTaskEquiv: schedule type and task of a template) and the tasks done for a product
    /// (Prod_StageExec), all of the company.
    /// </summary>
    public partial class Production
    {
        #region Stages and their tasks

        /// <summary>The company's stages (stageID, stageTitle, Queued), in the order they were saved.</summary>
        public DataSet getProductionStages()
        {
            return AsDataSet(Rows("SELECT [stageID], [stageTitle], [Queued] FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0", Company));
        }

        /// <summary>The stage's tasks (TaskID, taskTitle, userGroup, mileStones, TaskMemo), in the order they were saved.</summary>
        public DataSet getProductionStageTasks(string stageCode)
        {
            return AsDataSet(Rows("SELECT [TaskID], [taskTitle], [userGroup], [mileStones], [TaskMemo] FROM [Prod_StageTasks] WHERE [CompanyRecNo] = @p0 AND [stageID] = @p1",
                Company, stageCode ?? ""));
        }

        /// <summary>The schedule tasks the stage task stands for (ScheduleType, EquivalentTask).</summary>
        public DataSet getProdStageTaskEquivalents(string taskID)
        {
            return AsDataSet(Rows("SELECT [ScheduleType], [EquivalentTask] FROM [Prod_StageTaskEquiv] WHERE [CompanyRecNo] = @p0 AND [taskID] = @p1", Company, taskID ?? ""));
        }

        /// <summary>The product's stage tasks marked done or not (TaskID, Executed, ExecDate).</summary>
        public DataSet getProdStageTaskExecuted(string _stockCode)
        {
            return AsDataSet(Rows("SELECT [TaskID], IFNULL([Executed], 0) AS [Executed], [ExecDate] FROM [Prod_StageExec] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1",
                Company, _stockCode ?? ""));
        }

        /// <summary>The task names (value and text) of the schedule type's template (the standard one when no template is named).</summary>
        public DataSet getTemplateTasks(string schedule, string templateName)
        {
            object[] values;
            string where = TaskKey("", schedule, templateName, null, out values);
            return AsDataSet(Rows("SELECT [Task], [Task] AS [Text] FROM [Prod_Tasks] WHERE " + where + " ORDER BY [SortIndex], [WorkStart]", values));
        }

        #endregion
    }
}
