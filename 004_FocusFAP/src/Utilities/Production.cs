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

        public event EventHandler BuildEnded;
        public event EventHandler<EventClasses.ProgressEvent> BuildProgressed;

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public DataSet getProdStageTaskEquivalents(string taskID)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getProdStageTaskExecuted(string _stockCode)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getProductionStageTasks(string stageCode)
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getProductionStages()
        {
            throw new NotImplementedException("ProductionStages");
        }

        public DataSet getTemplateTasks(string schedule, object @value)
        {
            throw new NotImplementedException("ProductionStageUnit");
        }
    }
}
