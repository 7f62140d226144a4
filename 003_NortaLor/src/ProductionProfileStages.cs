using System;
using System.Windows.Forms;
using NortaLor.Models;

namespace NortaLor
{
    /// <summary>
    /// The stages page of the production tracker.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class ProductionProfileStages : UserControl
    {
        public ProductionProfileStages()
        {
            this.Name = "ProductionProfileStages";
        }

        private StageDataController _dataController;

        /// <summary>How the stage editor picks stages.</summary>
        internal object StageEditorType { get; set; }

        internal void SetDataController(StageDataController dataController)
        {
            _dataController = dataController;
        }
    }
}
