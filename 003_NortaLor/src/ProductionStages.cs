/*
 * A user control that edits and records production stages, drawn in a tree as top-level stage
 * nodes with task nodes beneath them. Each node's Tag holds its own XML element, and every
 * attribute read or write goes through getAttributeValue and setAttributeValue. Stages and tasks
 * are loaded from the database when the control is built; setting StockCode then ticks the tasks
 * already executed for that item. The attributes pane writes edits back into the selected node's
 * Tag and records that node in modifiedNodes. FillUpdateHandler turns the tree into query
 * handlers: in edit mode it rebuilds the whole stage configuration, and otherwise it records
 * execution for the modified nodes only. The _ignoreEvent flag keeps the tree handlers from
 * reacting while the code itself changes check states.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Utilities;
using Database;
using Events= NortaLor.Events;
using System.Xml;
using Infragistics.Win.UltraWinTree;
using System.ComponentModel;
using Commons;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinDock;
using System.Data;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using System.Windows.Forms;


namespace NortaLor
{
    public partial class ProductionStages : UserControl
    {
        /// <summary>
        /// When true, the tree shows no checkboxes and the attributes pane opens in its edit modes;
        /// see InEditMode.
        /// </summary>
        private bool _editMode = false;
        /// <summary>
        /// Raised while the code changes check states or selection itself, so the tree handlers
        /// return at once instead of applying their user-facing rules.
        /// </summary>
        private bool _ignoreEvent = false;
        /// <summary>
        /// Item whose execution records are loaded and saved; it keys every Prod_StageExec and
        /// Prod_Tasks query built here.
        /// </summary>
        private string _stockCode = "";
        
        /// <summary>
        /// Data access object behind all the dataset queries in this control.
        /// </summary>
        private Production prod = new Production();

        /// <summary>
        /// Raised only for nodes whose XML has a non-blank track attribute; see
        /// RaiseMileStoneEvent.
        /// </summary>
        [Description("Event is raised whenever a Milestone hasbeen reached."), Category("Action")]
        public event EventHandler<Events.ProdTaskEvent> DoMileStone;

        [Description("Event is raised whenever a change has been made to the list of stages/tasks."), Category("Action")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// The handlers are wired after InitializeComponent because the tree and the attributes
        /// pane are created there. The pane stays disabled until a node is selected. Building the
        /// control queries the database for the stage list.
        /// </summary>
        public ProductionStages()
        {
            
            InitializeComponent();
            tvStages.AfterSelect += new AfterNodeSelectEventHandler(tvStages_AfterSelect);
            tvStages.AfterCheck += new AfterNodeChangedEventHandler(tvStages_AfterCheck);
            tvStages.BeforeCheck += new BeforeCheckEventHandler(tvStages_BeforeCheck);
            productionStageUnit1.ValueChanged += new EventHandler(productionStageUnit1_ValueChanged);
            productionStageUnit1.ExecDateConfirmed += new EventHandler(productionStageUnit1_ExecDateConfirmed);
            
            productionStageUnit1.Enabled = false;

            LoadDatabaseStages();
        }

        /// <summary>
        /// Hands focus back to the tree once the pane confirms an execution date.
        /// </summary>
        void productionStageUnit1_ExecDateConfirmed(object sender, EventArgs e)
        {
            tvStages.Focus();
        }

        /// <summary>
        /// Copies the pane's XML into the selected node, refreshes its caption from the title
        /// attribute, and marks the node as modified. Nothing happens when no node is selected.
        /// </summary>
        void productionStageUnit1_ValueChanged(object sender, EventArgs e)
        {
            if (tvStages.SelectedNodes.Count > 0)
            {
                tvStages.SelectedNodes[0].Tag = productionStageUnit1.Value;

                //Reload Title
                tvStages.SelectedNodes[0].Text = getAttributeValue("title", productionStageUnit1.Value);

                // Removing the node before adding it again keeps each node in the list only once
                // and places it last.
                if (modifiedNodes.IndexOf(tvStages.SelectedNodes[0]) >= 0)
                    modifiedNodes.Remove(tvStages.SelectedNodes[0]);

                //Add Modified Node
                modifiedNodes.Add(tvStages.SelectedNodes[0]);

                //Raise Events
                RaiseMileStoneEvent(productionStageUnit1.Value);
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// Raised only when some listener is attached.
        /// </summary>
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads done, date and track from the node XML and raises DoMileStone. Nothing is raised
        /// when no handler is attached or when track is blank, which is also what a missing track
        /// attribute gives.
        /// </summary>
        private void RaiseMileStoneEvent(string xmlValue)
        {
            //Raise MileStone Event
            string track = getAttributeValue("track", xmlValue);

            if (DoMileStone != null)
            {
                if (track.Trim() != "")
                {
                    DateTime Date = ((getAttributeValue("date", xmlValue)).ToDateTime());


                    Events.ProdTaskEvent ev = new Events.ProdTaskEvent(((getAttributeValue("done", xmlValue)).ToBoolean()),
                         track,
                   Date);

                    DoMileStone(this, ev);
                }

            }
        }

        /// <summary>
        /// Returns "" when the XML can't be parsed or the root element lacks the attribute, because
        /// the null attribute lookup throws and the catch swallows it. Callers can therefore treat
        /// "" as not set.
        /// </summary>
        private string getAttributeValue(string name, string xml)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(xml);

                return xd.DocumentElement.Attributes[name].Value;
            }
            catch { return ""; }
        }
        
        /// <summary>
        /// Returns the XML again with the attribute on its root element set to value, adding the
        /// attribute first when it is absent. Null or unparsable input gives "", which then
        /// replaces the node's Tag.
        /// </summary>
        private string setAttributeValue(string name, string value, string xmlValue)
        {
            try
            {
                if (xmlValue != null)
                {
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xmlValue);
                    XmlNode node = xd.DocumentElement.Attributes.GetNamedItem(name);

                    if (node == null)
                    {
                        node = xd.CreateNode(XmlNodeType.Attribute, name, "");
                        node = xd.DocumentElement.Attributes.SetNamedItem(node);
                    }

                    node.Value = value;

                    return xd.OuterXml;
                }
            }
            catch { }

            return "";
        }

        /// <summary>
        /// Stage nodes can never be ticked by the user; their check state is driven by
        /// HandleStageTick. A task may only be ticked when every earlier queued stage is complete.
        /// </summary>
        private void tvStages_BeforeCheck(object sender, BeforeCheckEventArgs e)
        {
            if (_ignoreEvent)
                return;

            // A node with no parent is a stage.
            if (e.TreeNode.Parent==null)
            {
                e.Cancel = true;
            }
            else
            {
                // Unticking is never blocked; only ticking is checked against earlier stages.
                if (e.NewValue == CheckState.Checked)
                {
                    if (PreviousStageUndone(e.TreeNode.Parent))
                    {
                        ErrorLogger.Prompt("Sorry, this stage can not be executed untill the previous stage in the queue is done.");
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// Walks back through the stages before parentNode and returns true on the first queued
        /// stage that is still unchecked. For example, with stages S1 (queued, one of two tasks
        /// done) and S2, ticking a task in S2 finds S1 unchecked and returns true. Stages that are
        /// not queued are skipped whatever their state.
        /// </summary>
        private bool PreviousStageUndone(UltraTreeNode parentNode)
        {
            UltraTreeNode treenode = parentNode.GetSibling(NodePosition.Previous);
            while (treenode != null)
            {
                if (Queued(treenode))
                    if (treenode.CheckedState == CheckState.Unchecked)
                        return true;


                treenode = treenode.GetSibling(NodePosition.Previous);
            }

            return false;
        }

        /// <summary>
        /// A stage counts as queued only when its queued attribute converts to true.
        /// </summary>
        private bool Queued(UltraTreeNode node)
        {
            return (getAttributeValue("queued", node.Tag.ToString()).ToBoolean());
        }

        /// <summary>
        /// Handles a task tick: it selects the task so the pane loads it, tells the pane the new
        /// executed state, shows the task memo when ticking, then updates the stage's own tick.
        /// </summary>
        private void tvStages_AfterCheck(object sender, NodeEventArgs e)
        {
            if (_ignoreEvent)
                return;

            if (e.TreeNode.Parent != null)
            {
                // Selecting the node runs tvStages_AfterSelect, which loads this task into the
                // pane before TaskExecuted is set.
                e.TreeNode.Selected = true;

                try
                {
                    productionStageUnit1.TaskExecuted = (e.TreeNode.CheckedState == CheckState.Checked);

                    if (e.TreeNode.CheckedState == CheckState.Checked)
                    {
                        // A non-blank memo is shown to the user each time the task is ticked, but
                        // not when it is unticked.
                        string memo = getAttributeValue("memo", e.TreeNode.Tag.ToString());

                        if (memo.Trim() != "")
                            ErrorLogger.Prompt(memo);
                    }

                    HandleStageTick(e.TreeNode);
                }
                catch (Exception ex)
                {
                    ErrorLogger.Prompt(ex.Message);
                    // On failure the tick is put back to match the pane's TaskExecuted, with
                    // events suppressed so the change doesn't run this handler again.
                    _ignoreEvent = true;

                    if (productionStageUnit1.TaskExecuted)
                        e.TreeNode.CheckedState = CheckState.Checked;
                    else
                        e.TreeNode.CheckedState = CheckState.Unchecked;

                    _ignoreEvent = false;
                }
            }

        }

        /// <summary>
        /// Sets the stage's tick from its tasks: checked only when every task is checked. For
        /// example, with three tasks of which two are checked the stage stays unchecked, and a
        /// stage with no tasks becomes checked. A stage node may also be passed, in which case it
        /// is its own parent.
        /// </summary>
        private void HandleStageTick(UltraTreeNode treeNode)
        {
            UltraTreeNode parent = (treeNode.Parent != null) ? treeNode.Parent : treeNode;
            // BeforeCheck is detached because it cancels any tick on a stage node, which would
            // block the assignments below.
            tvStages.BeforeCheck -= new BeforeCheckEventHandler(tvStages_BeforeCheck);

            parent.CheckedState = CheckState.Unchecked;
            foreach (UltraTreeNode tn in parent.Nodes)
            {
                if (tn.CheckedState != CheckState.Checked)
                {
                    // Both exits reattach the handler, so it is attached once again whichever path
                    // is taken.
                    tvStages.BeforeCheck += new BeforeCheckEventHandler(tvStages_BeforeCheck);
                    return;
                }
            }
            parent.CheckedState = CheckState.Checked;
            tvStages.BeforeCheck += new BeforeCheckEventHandler(tvStages_BeforeCheck);
        }

        /// <summary>
        /// Loads the selected node into the attributes pane and picks the pane mode from the node
        /// level and edit mode: stage gives STAGE_EDIT or STAGE_VIEW, task gives TASK_EDIT or
        /// TASK_EXEC. When nothing is selected the pane stays disabled.
        /// </summary>
        private void tvStages_AfterSelect(object sender, SelectEventArgs e)
        {
            if (_ignoreEvent)
                return;

            productionStageUnit1.Enabled = false;

            if (e.NewSelections.Count > 0)
            {
                productionStageUnit1.Enabled = true;

                if (e.NewSelections[0].Parent == null)
                    productionStageUnit1.Mode = (_editMode) ? ProdStageUnitModes.STAGE_EDIT : ProdStageUnitModes.STAGE_VIEW;
                else
                    productionStageUnit1.Mode = (_editMode) ? ProdStageUnitModes.TASK_EDIT : ProdStageUnitModes.TASK_EXEC;

                // Keys are the code with a one-letter prefix ("A" for stages, "B" for tasks), so
                // Substring(1) yields the code.
                productionStageUnit1.ID = e.NewSelections[0].Key.Substring(1);
                productionStageUnit1.Value = e.NewSelections[0].Tag.ToString();


                tvStages.Focus();
            }
        }

        /// <summary>
        /// Setting this reloads the execution state of the tasks for the new item.
        /// </summary>
        public string StockCode
        {
            get
            {
                return _stockCode;
            }
            set
            {
                try
                {
                    _stockCode = value;
                    // Only starting the thread runs inside this try; the work itself happens later
                    // in LoadStageExec_Called.
                    LoadStageExec_Async();
                }
                catch
                {
                    _ignoreEvent = false;
                }
            }
        }

        /// <summary>
        /// Starts a background thread whose only job is to pass the load to the tree's thread.
        /// </summary>
        private void LoadStageExec_Async()
        {
            Thread th = new Thread(LoadStageExec_Thread);
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// When the tree's handle belongs to another thread, the load is run there through Invoke;
        /// otherwise it runs on the current thread.
        /// </summary>
        private void LoadStageExec_Thread()
        {
            if (tvStages.InvokeRequired)
            {
                LoadStageExec_CallBack cb = new LoadStageExec_CallBack(LoadStageExec_Called);
                tvStages.Invoke(cb);
            }
            else
                LoadStageExec_Called();
        }

        private delegate void LoadStageExec_CallBack();

        /// <summary>
        /// Resets every tick and execution attribute, then reapplies the executed rows for the
        /// current item. When the query returns null or no tables, the tree keeps its previous
        /// state and modifiedNodes is not cleared.
        /// </summary>
        private void LoadStageExec_Called()
        {
            DataSet ds = prod.getProdStageTaskExecuted(_stockCode);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // Clear resets _ignoreEvent to false on return, so it has to be raised again
                    // afterwards and not before.
                    Clear();
                    _ignoreEvent = true;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rows are matched to task nodes through the "B" key prefix. Rows with no
                        // matching node, or keys that hit a stage, are skipped.
                        UltraTreeNode node = tvStages.GetNodeByKey("B" + dr["TaskID"].ToString());

                        if (node != null)
                            if (node.Parent != null)
                            {
                                bool Executed = Convert.ToBoolean(dr["Executed"]);

                                node.CheckedState = (Executed ? CheckState.Checked : CheckState.Unchecked);
                                // The done and date attributes are stored in the Tag so that later
                                // saves and the pane see the loaded state.
                                node.Tag = setAttributeValue("done", Executed.ToString(), node.Tag.ToString());
                                node.Tag = setAttributeValue("date", dr["ExecDate"].ToString(), node.Tag.ToString());

                                // The stage tick is recomputed after each task, so the last task
                                // of a stage decides it.
                                HandleStageTick(node);
                            }

                    }

                    _ignoreEvent = false;
                }
            }
        }

        /// <summary>
        /// Unticks every node, clears the execution attributes of tasks and empties modifiedNodes,
        /// with the tree handlers muted throughout.
        /// </summary>
        private void Clear()
        {
            _ignoreEvent = true;
            modifiedNodes.Clear();
            ClearNodes(tvStages.Nodes);
            _ignoreEvent = false;
        }

        /// <summary>
        /// Recurses through all levels. Stage nodes only lose their tick; task nodes also get done
        /// set to False and date set to "".
        /// </summary>
        private void ClearNodes(TreeNodesCollection treeNodesCollection)
        {
            foreach (UltraTreeNode node in treeNodesCollection)
            {

                node.CheckedState = CheckState.Unchecked;
                if (node.Parent != null)
                {
                    node.Tag = setAttributeValue("done", false.ToString(), node.Tag.ToString());
                    node.Tag = setAttributeValue("date", "", node.Tag.ToString());
                }
                ClearNodes(node.Nodes);
            }
        }

        /// <summary>
        /// Edit mode hides the checkboxes. The selection is cleared so the pane is reloaded in the
        /// matching mode when the next node is selected.
        /// </summary>
        public bool InEditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;

                if (_editMode)
                    tvStages.Override.NodeStyle = NodeStyle.Standard;
                else
                    tvStages.Override.NodeStyle = NodeStyle.CheckBox;

                tvStages.SelectedNodes.Clear();
            }
        }

     
        

           

        private void ProductionStages_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds stage XML from the database tables and adds it to the tree.
        /// </summary>
        internal void LoadDatabaseStages()
        {
            string xml = getDatabaseStages();
            LoadStageData(xml);
        }


        /// <summary>
        /// Reads the default stage file and adds it to the tree. A failure to read the file is not
        /// caught here, because the read happens outside LoadStageData's try.
        /// </summary>
        internal void LoadDefaultStages()
        {
            string xml = getDefaultStages();
            LoadStageData(xml);
        }

        /// <summary>
        /// Expects a root element whose children are stages and whose grandchildren are tasks;
        /// deeper elements are ignored. Nodes are added to whatever the tree already holds, nothing
        /// is cleared first. An empty string, which getDatabaseStages returns when no stages exist,
        /// fails to parse and goes to HandleError.
        /// </summary>
        private void LoadStageData(string xml)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(xml);

                foreach (XmlNode xn in xd.DocumentElement.ChildNodes)
                {
                    UltraTreeNode node = AddNode(null, xn.OuterXml);

                    foreach (XmlNode xnChild in xn.ChildNodes)
                    {
                        AddNode(node, xnChild.OuterXml);
                    }
                }

                tvStages.ExpandAll();
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// The key is the code attribute with an "A" prefix for a stage or a "B" prefix for a task.
        /// The caption comes from title, and the element's XML becomes the Tag.
        /// </summary>
        private UltraTreeNode AddNode(UltraTreeNode parentNode, string xml)
        {
            UltraTreeNode node;
            
            //Add Node
            if (parentNode == null)
                node = tvStages.Nodes.Add("A" + getAttributeValue("code", xml));
            else
                node = parentNode.Nodes.Add("B" + getAttributeValue("code", xml));

            //Populate Node
            node.Text = getAttributeValue("title", xml);
            node.Tag = xml;

            return node;
        }

        /// <summary>
        /// Moves the selected node one place up among its siblings; nothing happens at the first
        /// position, and any error is swallowed.
        /// </summary>
        internal void MoveNodeUp()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    int i = tvStages.SelectedNodes[0].Index - 1;

                    if (i >= 0)
                        tvStages.SelectedNodes[0].Reposition(((tvStages.SelectedNodes[0].Parent == null) ? tvStages.Nodes : tvStages.SelectedNodes[0].Parent.Nodes), i);
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the selected node one place down among its siblings. The index check never fails
        /// here, so at the last position the outcome rests on Reposition, and any exception it
        /// throws is swallowed.
        /// </summary>
        internal void MoveNodeDown()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    int i = tvStages.SelectedNodes[0].Index + 1;

                    if (i >= 0)
                        tvStages.SelectedNodes[0].Reposition(((tvStages.SelectedNodes[0].Parent == null) ? tvStages.Nodes : tvStages.SelectedNodes[0].Parent.Nodes), i);
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the selected node, whether stage or task; removing a stage also takes its tasks.
        /// </summary>
        internal void DelSelected()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = tvStages.SelectedNodes[0];

                    if (node.Parent != null)
                        node.Parent.Nodes.Remove(node);
                    else
                        tvStages.Nodes.Remove(node);
                }

                productionStageUnit1.Enabled = false;

            }
            catch { }
        }

        /// <summary>
        /// Removes the whole stage of the selection: the selected stage itself, or the parent of a
        /// selected task.
        /// </summary>
        internal void DelSelectedStage()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = tvStages.SelectedNodes[0];
                    node = (node.Parent != null) ? node.Parent : node;

                    tvStages.Nodes.Remove(node);
                }

                productionStageUnit1.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// Removes the selection only when it is a task; a selected stage is left in place.
        /// </summary>
        internal void DelSelectedTask()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = tvStages.SelectedNodes[0];

                    if (node.Parent != null)
                        node.Parent.Nodes.Remove(node);
                }

                productionStageUnit1.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// The new stage gets a fresh GUID as its code and starts out queued. Selecting it loads it
        /// into the pane.
        /// </summary>
        internal void AddStageNode()
        {
            try
            {
                //Add Node & Select Node
                UltraTreeNode node = AddNode(null, string.Format(@"<STAGE code=""{0}"" title=""New stage"" queued=""true""/>", Guid.NewGuid().ToString()));
                node.Selected = true;
                node.BringIntoView();
            }
            catch { }
        }

        /// <summary>
        /// Needs a selection. The task is added under the selected stage, or under the stage of a
        /// selected task.
        /// </summary>
        internal void AddTaskNode()
        {
            try
            {
                if (tvStages.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = tvStages.SelectedNodes[0];
                    node = (node.Parent == null) ? node : node.Parent;

                    //Add Node & Select Node
                    node = AddNode(node, string.Format(@"<TASK code=""{0}"" title=""New task"" />", Guid.NewGuid().ToString()));
                    node.Selected = true;
                    node.BringIntoView();
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads ProdnTracker.xml from the application folder and returns it unchanged.
        /// </summary>
        private string getDefaultStages()
        {
            string defaultXmlPath = CommonRoutines.ApplicationPath + @"\ProdnTracker.xml";
            XmlDocument xd = new XmlDocument();
            xd.Load(defaultXmlPath);

            return xd.OuterXml;
        }

        /// <summary>
        /// Builds a STAGES document with one STAGE element per stage row and its TASK elements
        /// inside. It returns "" when the query gives null, no tables or no rows. Titles pass
        /// through HTMLEncode before being placed in the quoted attributes, while the stage id and
        /// Queued values are inserted as they are.
        /// </summary>
        private string getDatabaseStages()
        {
            string stageOut = "";

            DataSet data = prod.getProductionStages();
            if (data != null)
            {
                if (data.Tables.Count > 0)
                {
                    if (data.Tables[0].Rows.Count > 0)
                    {
                        stageOut = "<STAGES>";

                        foreach (DataRow dr in data.Tables[0].Rows)
                        {
                            stageOut += string.Format(@"<STAGE code=""{0}"" title=""{1}"" queued=""{2}"">", dr["stageID"], (dr["stageTitle"].ToString().HTMLEncode()), dr["Queued"].ToString());
                            // One task query is made per stage, and one equivalents query per task
                            // inside getDatabaseTasks.
                            stageOut += getDatabaseTasks((dr["stageID"].ToString()));
                            stageOut += @"</STAGE>";

                        }

                        stageOut += "</STAGES>";
                    }

                }
            }

            return stageOut;
        }

        /// <summary>
        /// Returns the concatenated TASK elements of one stage, or "" when it has none. The
        /// milestones column becomes the track attribute that drives DoMileStone.
        /// </summary>
        private string getDatabaseTasks(string stageCode)
        {
            string stageTasksOut = "";

            DataSet data = prod.getProductionStageTasks(stageCode);
            if (data != null)
            {
                if (data.Tables.Count > 0)
                {
                    if (data.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in data.Tables[0].Rows)
                        {
                            stageTasksOut += string.Format(@"<TASK code=""{0}"" title=""{1}"" users=""{2}"" track=""{3}"" memo=""{4}""  equiv=""{5}"" />",
                                                        dr["TaskID"].ToString(),
                                                        (dr["taskTitle"].ToString().HTMLEncode()),
                                                        dr["userGroup"].ToString(),
                                                        dr["mileStones"].ToString(),
                                                        (dr["TaskMemo"].ToString().HTMLEncode()),
                                                        (getEquivTasks(dr["TaskID"].ToString()))
                                                        );
                        }

                    }

                }
            }


            return stageTasksOut;
        }

        /// <summary>
        /// Joins the equivalent tasks as "ScheduleType:EquivalentTask;" pairs; for example two rows
        /// give "1:10;2:20;". The result is encoded as a whole, and the readers decode it, split on
        /// ";" and then on ":".
        /// </summary>
        private object getEquivTasks(string taskID)
        {
            string output = "";

            DataSet data = prod.getProdStageTaskEquivalents(taskID);
            if (data != null)
            {
                if (data.Tables.Count > 0)
                {
                    if (data.Tables[0].Rows.Count > 0)
                    {

                        foreach (DataRow dr in data.Tables[0].Rows)
                        {
                            output += dr["ScheduleType"].ToString() + ":" + dr["EquivalentTask"].ToString() + ";";
                        }

                    }

                }
            }

            return output.HTMLEncode();
        }

        /// <summary>
        /// Appends the save queries for the current mode to qhs: the full configuration in edit
        /// mode, and execution records otherwise.
        /// </summary>
        internal void FillUpdateHandler(List<Database.QueryHandler> qhs)
        {
            if (InEditMode)
                FillEditHandler(qhs);
            else
                FillExecHandler(qhs);
        }

        /// <summary>
        /// For each modified node, the item's execution row for that task is deleted, the current
        /// done and date are inserted again, and the equivalent tasks are updated. The code after
        /// the Key prefix serves as the task id.
        /// </summary>
        private void FillExecHandler(List<QueryHandler> qhs)
        {
            QueryHandler qh;

            foreach (UltraTreeNode node in modifiedNodes)
            {
                string taskID = node.Key.Substring(1);

                qh = getDeleteHandler(_stockCode, taskID);

                if (qh != null)
                {
                    qhs.Add(qh);

                    qh = getInsertHandler(_stockCode,
                                            taskID,
                                            getAttributeValue("done", node.Tag.ToString()).ToBoolean(),
                                            getAttributeValue("date", node.Tag.ToString()).ToDateTime());
                    qhs.Add(qh);


                    FillEquivTaskHandlers(qhs, node);

                }
            }

        }

        /// <summary>
        /// For each schedule-type/task pair in the equiv attribute, an update is added to
        /// Prod_Tasks for this item. CompletedDays receives the text "[Duration]" when the task is
        /// done and "0" when it isn't. A blank equiv adds nothing.
        /// </summary>
        private void FillEquivTaskHandlers(List<QueryHandler> qhs, UltraTreeNode node)
        {
            string equivTasks = getAttributeValue("equiv", node.Tag.ToString());

            if (equivTasks != null)
                if (equivTasks.Trim() != "")
                {
                    bool taskDone = getAttributeValue("done", node.Tag.ToString()).ToBoolean();

                    foreach (string item in equivTasks.HTMLDecode().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] eqtask = item.Split(':');

                        Database.QueryHandler qh = new Database.QueryHandler("Prod_Tasks", QueryType.UPDATE);
                        qh.AddParameter("CompletedDays", (taskDone) ? "[Duration]" : "0", FieldType.INTEGER);
                        qh.AddWhereClause(Relation.NULL, Brackets.NULL, "StockCode", Condition.EQUALS, _stockCode, Brackets.NULL, FieldType.VARCHAR);
                        qh.AddWhereClause(Relation.AND, Brackets.NULL, "SchedType", Condition.EQUALS, eqtask[0], Brackets.NULL, FieldType.VARCHAR);
                        qh.AddWhereClause(Relation.AND, Brackets.NULL, "Task", Condition.EQUALS, eqtask[1], Brackets.NULL, FieldType.VARCHAR);
                        qh.AddWhereClause(Relation.AND, Brackets.NULL, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);

                        qhs.Add(qh);
                    }
                }
        }

        /// <summary>
        /// ExecDate is written as "0" when the task is not executed. The _stockCode parameter
        /// shadows the field of the same name.
        /// </summary>
        private QueryHandler getInsertHandler(string _stockCode, string taskID, bool executed, DateTime execDate)
        {
            QueryHandler qh = new QueryHandler("Prod_StageExec", QueryType.INSERT);

            qh.AddParameter("StockCode", _stockCode, FieldType.VARCHAR);
            qh.AddParameter("TaskID", taskID, FieldType.VARCHAR);
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INTEGER);
            qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.VARCHAR);
            qh.AddParameter("UpdateDate", DateTime.Today, FieldType.DATETIME);
            qh.AddParameter("Executed", executed);
            qh.AddParameter("ExecDate", executed ? execDate.ToString() : "0", FieldType.DATETIME);

            return qh;
        }


        /// <summary>
        /// Matches on company, task and item, so only the one execution row is deleted before the
        /// insert that follows it.
        /// </summary>
        private QueryHandler getDeleteHandler(string stockCode, string taskID)
        {
            QueryHandler qh = new QueryHandler("Prod_StageExec", QueryType.DELETE);
            qh.AddWhereClause(Relation.NULL, Brackets.NULL, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);
            qh.AddWhereClause(Relation.AND, Brackets.NULL, "TaskID", Condition.EQUALS, taskID, Brackets.NULL, FieldType.VARCHAR);
            qh.AddWhereClause(Relation.AND, Brackets.NULL, "StockCode", Condition.EQUALS, stockCode, Brackets.NULL, FieldType.VARCHAR);
            return qh;
        }

        /// <summary>
        /// The deletes go into the list before the inserts, so the company's stages, tasks and
        /// equivalents are all removed and then rebuilt from the tree as it stands.
        /// </summary>
        private void FillEditHandler(List<Database.QueryHandler> qhs)
        {
            FillDeleteHandlers(qhs);
            FillInsertHandlers(qhs, tvStages.Nodes);
        }

        /// <summary>
        /// A stage insert is added before the inserts of its tasks because the recursion into a
        /// stage's children follows its own handler.
        /// </summary>
        private void FillInsertHandlers(List<QueryHandler> qhs, TreeNodesCollection treeNodesCollection)
        {
            foreach (UltraTreeNode node in treeNodesCollection)
            {
                if (node.Parent == null)
                    FillStageHandlers(qhs, node);
                else
                    FillTaskHandlers(qhs, node);

                FillInsertHandlers(qhs, node.Nodes);
            }
        }

        /// <summary>
        /// The stage id is read from the parent's Tag, so a task is always saved under the stage it
        /// sits beneath in the tree. Each pair in equiv adds one Prod_StageTaskEquiv row.
        /// </summary>
        private void FillTaskHandlers(List<QueryHandler> qhs, UltraTreeNode node)
        {
            string taskID = getAttributeValue("code", node.Tag.ToString());

            QueryHandler qh = new QueryHandler("Prod_StageTasks", QueryType.INSERT);
            qh.AddParameter("taskID", taskID, FieldType.VARCHAR);
            qh.AddParameter("stageID", getAttributeValue("code", node.Parent.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("taskTitle", getAttributeValue("title", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("userGroup", getAttributeValue("users", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("mileStones", getAttributeValue("track", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("taskMemo", getAttributeValue("memo", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INTEGER);
            qhs.Add(qh);

            string equivTasks = getAttributeValue("equiv", node.Tag.ToString());

            if (equivTasks != null)
                if (equivTasks.Trim() != "")
                {
                    foreach (string item in equivTasks.HTMLDecode().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] eqtask = item.Split(':');

                        qh = new QueryHandler("Prod_StageTaskEquiv", QueryType.INSERT);
                        qh.AddParameter("taskID", taskID, FieldType.VARCHAR);
                        qh.AddParameter("ScheduleType", eqtask[0], FieldType.VARCHAR);
                        qh.AddParameter("EquivalentTask", eqtask[1], FieldType.VARCHAR);
                        qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INTEGER);
                        qhs.Add(qh);
                    }
                }
        }
        /// <summary>
        /// Adds one insert per stage; the Queued value is converted from the queued attribute.
        /// </summary>
        private void FillStageHandlers(List<QueryHandler> qhs, UltraTreeNode node)
        {
            QueryHandler qh = new QueryHandler("Prod_Stages", QueryType.INSERT);
            qh.AddParameter("stageID", getAttributeValue("code", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("stageTitle", getAttributeValue("title", node.Tag.ToString()), FieldType.VARCHAR);
            qh.AddParameter("Queued", getAttributeValue("queued", node.Tag.ToString()).ToBoolean());
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INTEGER);
            qhs.Add(qh);
        }

        /// <summary>
        /// Every stage, task and equivalent row of the current company is deleted, whatever the
        /// tree contains.
        /// </summary>
        private void FillDeleteHandlers(List<QueryHandler> qhs)
        {
            QueryHandler qh;

            //Delete Current Stages
            qh = new QueryHandler("Prod_Stages", QueryType.DELETE);
            qh.AddWhereClause(Relation.NULL, Brackets.NULL, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);
            qhs.Add(qh);

            //Delete Current Tasks
            qh = new QueryHandler("Prod_StageTasks", QueryType.DELETE);
            qh.AddWhereClause(Relation.NULL, Brackets.NULL, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);
            qhs.Add(qh);

            //Delete Current Task-Equiv's
            qh = new QueryHandler("Prod_StageTaskEquiv", QueryType.DELETE);
            qh.AddWhereClause(Relation.NULL, Brackets.NULL, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);
            qhs.Add(qh);

        }
        /// <summary>
        /// Nodes edited through the pane since the last Clear, each listed once; FillExecHandler
        /// saves only these.
        /// </summary>
        List<UltraTreeNode> modifiedNodes = new List<UltraTreeNode>();

    }
}
