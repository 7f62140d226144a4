using System;
using System.Windows.Forms;
using NortaLor.Models;
using WPF_ProductionConcept.Interfaces;

namespace NortaLor
{
    /// <summary>
    /// The stages page of the production tracker (the stage selector): the workflow's stages from the data controller as
    /// a tree, the stages the project can move on to clickable. Clicking one moves the project to it (SelectStage, which
    /// asks and runs the transition's actions) and saves the move (SaveCurrentStage).
    /// </summary>
    public class ProductionProfileStages : UserControl
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private StageDataController _dataController;

        public ProductionProfileStages()
        {
            this.Name = "ProductionProfileStages";
            _tree.NodeMouseDoubleClick += (s, e) => MoveTo(e.Node);
            Controls.Add(_tree);
        }

        /// <summary>How the stage editor picks stages.</summary>
        internal object StageEditorType { get; set; }

        internal void SetDataController(StageDataController dataController)
        {
            _dataController = dataController;
            _dataController.StageReLoadRequested += (s, e) => LoadStages();
        }

        /// <summary>Shows the stage tree of the project's current stage.</summary>
        internal void LoadStages()
        {
            _tree.Nodes.Clear();
            if (_dataController == null) { return; }
            for (IStageData d = _dataController.GetStageData(); d != null; d = d.Sibbling)
            {
                _tree.Nodes.Add(Node(d));
            }
            _tree.ExpandAll();
        }

        private static TreeNode Node(IStageData d)
        {
            TreeNode n = new TreeNode(d.Title + (d.IsExecuted ? " (done)" : "")) { Name = d.Code, Tag = d };
            if (!d.IsClickable) { n.ForeColor = System.Drawing.SystemColors.GrayText; }
            for (IStageData c = d.Child; c != null; c = c.Sibbling) { n.Nodes.Add(Node(c)); }
            return n;
        }

        /// <summary>Moves the project to the stage of the node when it is one it can move on to.</summary>
        internal bool MoveTo(TreeNode node)
        {
            IStageData d = node?.Tag as IStageData;
            if (d == null || !d.IsClickable || _dataController == null) { return false; }
            string from = _dataController.CurrentStageId;
            if (string.IsNullOrWhiteSpace(from) && _tree.Nodes.Count > 0) { from = _tree.Nodes[0].Name; }
            if (_dataController.SelectStage(from, d.Code) == null) { return false; }
            bool saved = _dataController.SaveCurrentStage(from, d.Code);
            _dataController.ReloadStages(d.Code);
            return saved;
        }
    }
}
