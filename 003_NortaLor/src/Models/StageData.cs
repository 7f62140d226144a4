/*
 * Holds one stage as a tree node: Child leads to the level below, Sibbling to the next stage on
 * the same level.
 */
using WPF_ProductionConcept.Interfaces;

namespace NortaLor.Models
{
    public class StageData : IStageData
    {
        public StageData(bool oldstage)
        {
            this.IsExecuted = oldstage;
        }
        public string Code { get; set; }

        public string Title { get; set; }

        public bool IsClickable { get; set; }

        public IStageData Child { get; set; }

        public IStageData Sibbling { get; set; }

        /// <summary>
        /// Set only by the constructor's argument.
        /// </summary>
        public bool IsExecuted { get; private set; }

        public string UserLevel { get; set; }

        public bool ExecuteIfPreviousStageDone { get; set; }


    }
}
