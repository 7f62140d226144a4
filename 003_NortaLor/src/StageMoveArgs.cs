using System;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// arguments for the stage move request
    /// </summary>
    public class StageMoveArgs : EventArgs
    {
        private ORDER_STAGES _currStage;
        private ORDER_STAGES _nextStage;
        /// <summary>
        /// Both stages are fixed at construction and are read-only afterwards; no check is made
        /// that they differ.
        /// </summary>
        public StageMoveArgs(ORDER_STAGES currStage, ORDER_STAGES nextStage)
        {
            _currStage = currStage;
            _nextStage = nextStage;
        }

        /// <summary>
        /// gets the current stage
        /// </summary>
        public ORDER_STAGES FromStage
        {
            get
            {
                return _currStage;
            }
        } // FromStage

        /// <summary>
        /// gets the next stage
        /// </summary>
        public ORDER_STAGES ToStage
        {
            get
            {
                return _nextStage;
            }
        } // ToStage
    }
}
