/*
 * Lets a user pick CRM transition actions from an available list, pair each with an optional
 * condition, and collect them under the "PAR" root of a tree. It runs in one of two modes, chosen
 * by the Actions property. With a TransitionActions collection it edits that collection: it
 * reloads the stored entries on load and rewrites them on OK. Without one it offers only four
 * action types and, after a confirmation, raises ExecutionRequested once per selected action. The
 * shared ITransitionMgr supplies the lists, the conditions flag and the show-after-creating
 * setting, and it backs the management popups that trigger list reloads.
 */
using Microsoft.VisualBasic;
using NortaLor.Interfaces;
using NortaLor.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace NortaLor
{
    // <Description>  A field editor for CRM work actions </Description>
    public class WF_WorkActions : UserControl
    {
        // ____________________________________________________________ Events
        public event EventHandler<EventClasses.CRM_ActionEvent> ExecutionRequested;

        // _____________________________________________________________ Fields
        private WrappedLibraryWPF.Model.TransitionActions _Actions;
        /// <summary>
        /// The constructor and the Load handler dereference this without a check, so it must not be
        /// null even though the button handlers test it.
        /// </summary>
        private ITransitionMgr _transitMgr;

        private System.ComponentModel.IContainer components;
        private Library.EntryPack epActions;
        private Library.EntryPack cboCond;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private Library.TreeViewEx tvSelected;
        private Library.OkCloseUI okCloseUI1;
        private Infragistics.Win.Misc.UltraButton btnActions;
        private Infragistics.Win.Misc.UltraButton btnConditions;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShow;

        // ____________________________________________________________ Methods
        public WF_WorkActions(ITransitionMgr transitMgr)
        {
            InitializeComponent();
            _transitMgr = transitMgr;

            // Determine from data manager whether or not we list conditions' mgt.
            ConditionEnabled = _transitMgr.AllowActionConditions;
            // The combo and its management button both follow the manager's flag here; the Actions
            // setter later overrides the button's visibility.
            btnConditions.Visible = _transitMgr.AllowActionConditions;
            epActions.ValueChanged += new EventHandler(epActions_ValueChanged);
            okCloseUI1.OkButtonClicked += new EventHandler(okCloseUI1_OkButtonClicked);
            epActions.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(epActions_ItemDoubleClick);
        }

        // __________________________________________________________ New__Event
        private void epActions_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
        {
            // Double-clicking an available action behaves like pressing Add, pairing it with
            // whatever condition the combo currently holds.
            btnAdd.PerformClick();
        }

        /// <summary>
        /// Rebuilds the result from the tree, where each child of "PAR" is an action node and its
        /// first child is that action's condition node.
        /// </summary>
        private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            // Edit mode replaces the collection's contents wholesale, so actions removed from the
            // tree drop out of it.
            if (_Actions != null)
                _Actions.Clear();

            var p = tvSelected.getTreeNode("PAR");
            if (p != null)
            {
                if (p.Nodes.Count > 0)
                {
                    // Only execution mode asks for confirmation; declining returns before
                    // CloseWindow, so the dialog stays open.
                    if (_Actions == null)
                        if (
                            Utilities.ErrorLogger.ConfirmTrue(
                                string.Format("You are about to execute {0} action(s). Proceed?", p.Nodes.Count)) ==
                            false)
                            return;
                    using (new Focus.FAP.Library.Library.WaitCursor_WinForm(FindForm()))
                    {
                        for (var i = 0; i < p.Nodes.Count; i++)
                        {
                            var tX = p.Nodes[i];
                            var actionID = tX.Key;
                            // The text before the first underscore is the condition ID: a key
                            // "C7_A3" gives "C7", while "_A3", made when no condition was chosen,
                            // gives an empty ID and so no "based on" suffix.
                            var conditionID = string.Format("{0}", tX.Nodes[0].Key.Split('_')[0]);
                            var description = tX.Text;
                            if (conditionID.Trim() != "") description += string.Format(" based on {0}", tX.Nodes[0].Text);
                            // Edit mode stores the triple; execution mode hands it to subscribers
                            // at once, one event per action in tree order.
                            if (_Actions != null)
                                _Actions.AddAction(actionID, conditionID, description);
                            else
                                RaiseExecutionRequested(actionID, conditionID, description);
                        }
                    }
                }
            }

            // Also reached with an empty tree, so OK with nothing selected just closes, after
            // clearing the collection in edit mode.
            okCloseUI1.CloseWindow();
        }

        private void RaiseExecutionRequested(string actionID, string conditionID, string description)
        {
            // With no subscribers the request is silently dropped.
            if (ExecutionRequested != null)
                ExecutionRequested(this, new EventClasses.CRM_ActionEvent(actionID, conditionID, description));
        }

        private void epActions_ValueChanged(object sender, EventArgs e)
        {
            // A new selection re-enables Add and each add disables it again, so one selection adds
            // one action.
            btnAdd.Enabled = true;
        }

        private void epActions_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the constructor sets this, from the manager's AllowActionConditions flag.
        /// </summary>
        private bool ConditionEnabled
        {
            get { return cboCond.Enabled; }
            set { cboCond.Enabled = value; }
        }

        private void btnActions_Click(object sender, EventArgs e)
        {
            if (_transitMgr != null)
            {
                // The shared manager is switched to the action part before WF_TransitionMgr is
                // built from it; the conditions button does the same with Condition.
                _transitMgr.TransitionPart = Utilities.WF_TransitionParts.Action;
                var UC = new WF_TransitionMgr(_transitMgr);
                // Each time the popup loads its list, the available actions are refilled from the
                // manager so they match the popup.
                UC.ListDataLoaded += delegate(object s, EventArgs ev)
                {
                    LoadAvailable();
                };
                var rtn = SharedDialogs.displayPopupModal("Managing actions...", UC, null,
                    new Size(401, 272), false);
            }
        }

        private void LoadAvailable()
        {
            if (_transitMgr != null)
            {
                string crit = "";
                // Execution mode limits the list to the e-mail, web service, web page and
                // application action types; edit mode passes an empty criterion.
                if (_Actions == null)
                    crit = string.Format("Type = {0} or Type = {1} or Type = {2} or Type = {3}",
                        (int)Utilities.TransitionActionTypes.EmailMessaging, (int)Utilities.TransitionActionTypes.Web_Service,
                        (int)Utilities.TransitionActionTypes.Web_Page, (int)Utilities.TransitionActionTypes.ApplicationAction);
                // Refilling ignores the tree, so actions already selected can show up again;
                // btnAdd_Click then skips a key already in the tree.
                SharedDialogs.PopulateCombo(_transitMgr.getTransitionActions(crit), epActions);
            }
        }

        private void btnConditions_Click(object sender, EventArgs e)
        {
            if (_transitMgr != null)
            {
                _transitMgr.TransitionPart = Utilities.WF_TransitionParts.Condition;
                var UC = new WF_TransitionMgr(_transitMgr);
                UC.ListDataLoaded += delegate(object s, EventArgs ev)
                {
                    // Refreshes the condition combo after the conditions popup loads its list.
                    LoadConditions();
                };
                var rtn = SharedDialogs.displayPopupModal("Managing conditions...", UC, null,
                    new Size(401, 272), false);
            }
        }

        private void LoadConditions()
        {
            if (_transitMgr != null)
            {
                SharedDialogs.PopulateCombo(_transitMgr.getTransitionConditions(), cboCond);
            }
        }

        // ____________________________________________________________ Display
        private void CRM_WorkActions_Load(object sender, EventArgs e)
        {
            chkShow.Checked = _transitMgr.DisplayActionDlgAfterCreatingTransition;
            // Both lists must be filled before LoadSelected, which selects entries in them by
            // value.
            LoadConditions();
            LoadAvailable();
            LoadSelected();
        }

        private void LoadSelected()
        {
            if (_Actions != null)
            {
                // Each stored action is replayed through btnAdd_Click: selecting its name and
                // condition, then adding, moves it from the list into the tree as a user would.
                for (var i = 0; i <= _Actions.Count - 1; i++)
                {
                    var actionName = "";
                    var conditionName = "";
                    _Actions.getAction(i, ref actionName, ref conditionName);
                    epActions.Value = actionName;
                    cboCond.Value = conditionName;
                    btnAdd_Click(btnAdd, EventArgs.Empty);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Semicolons are stripped from both keys. For action "A3" with condition "C7" the
            // nodes get keys "A3" and "C7_A3"; the underscore is how the remove and OK handlers
            // tell condition nodes from action nodes.
            var nodeKey = epActions.Value.Replace(";", "");
            var conditionKey = cboCond.Value.Replace(";", "") + "_" + nodeKey;
            // An action already in the tree is not added twice, but the steps below still run.
            if (tvSelected.getTreeNode(nodeKey) == null)
            {
                tvSelected.AddTreeNode("PAR", new Library.TreeExNode(nodeKey, epActions.Text, InputPrompt.EntryType.TreeView,
                    epActions.ListItemImage));
                tvSelected.AddTreeNode(nodeKey,
                    new Library.TreeExNode(conditionKey, string.Format("Condition: \"{0}\"", cboCond.Text),
                        InputPrompt.EntryType.TreeView));
            }

            tvSelected.ExpandAllNodeByKey("PAR");
            // The action leaves the available list; btnRemove_Click puts it back.
            epActions.RemoveItemAt(epActions.SelectedIndex);
            btnAdd.Enabled = false;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    if (tvSelected.SelectedPreviousNode != null)
                    {
                        var tX = tvSelected.SelectedPreviousNode;
                        // Selecting a condition node removes the action that owns it.
                        if (tX.Key.Contains('_')) tX = tX.Parent;
                        if (tX.Key != "PAR")
                        {
                            epActions.AddItem(tX.Key, tX.Text);
                            epActions.Value = tX.Key;
                            // The action's condition is reselected so that adding it again keeps
                            // the same pairing.
                            cboCond.Value = tX.Nodes[0].Key.Split('_')[0];
                            tX.ParentNodesCollection.Remove(tX);
                        }
                        else
                        {
                            // Selecting the root returns every action to the list and empties the
                            // tree; the condition combo is left unchanged.
                            foreach (var tNode in tX.Nodes)
                            {
                                epActions.AddItem(tNode.Key, tNode.Text);
                            }

                            tX.Nodes.Clear();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // ____________________________________________________________ Properties
        internal WrappedLibraryWPF.Model.TransitionActions Actions
        {
            // Set this before the control loads, since the Load handler reads _Actions. In
            // execution mode the conditions button is always shown; in edit mode it follows the
            // manager's flag.
            set
            {
                _Actions = value;
                btnConditions.Visible = (_Actions == null) ? true : _transitMgr.AllowActionConditions;
                // The show-after-creating checkbox appears only in edit mode.
                chkShow.Visible = _Actions != null;
            }
        }

        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is written to the shared manager immediately, not on OK.
            _transitMgr.DisplayActionDlgAfterCreatingTransition = chkShow.Checked;
        }

        private void okCloseUI1_Load(object sender, EventArgs e)
        {
        }

        // ____________________________________________________________ Designer
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base disposal.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tree starts with a single root keyed "PAR", captioned "Selected
        /// Actions", which the handlers above look up by key; Add and the condition combo both
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_WorkActions));
            var treeExNode1 = new Library.TreeExNode();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btnAdd = new Infragistics.Win.Misc.UltraButton();
            btnRemove = new Infragistics.Win.Misc.UltraButton();
            btnActions = new Infragistics.Win.Misc.UltraButton();
            btnConditions = new Infragistics.Win.Misc.UltraButton();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            epActions = new Library.EntryPack();
            cboCond = new Library.EntryPack();
            tvSelected = new Library.TreeViewEx();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            chkShow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            okCloseUI1 = new Library.OkCloseUI();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            SuspendLayout();
            //
            // labelX1
            //
            labelX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new Point(3, 343);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(630, 46);
            labelX1.TabIndex = 3;
            labelX1.Text = resources.GetString("labelX1.Text");
            labelX1.TextLineAlignment = StringAlignment.Near;
            labelX1.WordWrap = true;
            //
            // btnAdd
            //
            btnAdd.Anchor = AnchorStyles.Left;
            btnAdd.Enabled = false;
            btnAdd.Location = new Point(1, 124);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(28, 24);
            btnAdd.TabIndex = 4;
            btnAdd.Text = ">";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            //
            // btnRemove
            //
            btnRemove.Anchor = AnchorStyles.Left;
            btnRemove.Location = new Point(1, 154);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(28, 24);
            btnRemove.TabIndex = 4;
            btnRemove.Text = "<";
            btnRemove.Click += new EventHandler(btnRemove_Click);
            //
            // btnActions
            //
            btnActions.Location = new Point(3, 4);
            btnActions.Name = "btnActions";
            btnActions.Size = new Size(100, 23);
            btnActions.TabIndex = 9;
            btnActions.Text = "Manage Actions";
            btnActions.Click += new EventHandler(btnActions_Click);
            //
            // btnConditions
            //
            btnConditions.Location = new Point(109, 4);
            btnConditions.Name = "btnConditions";
            btnConditions.Size = new Size(127, 23);
            btnConditions.TabIndex = 9;
            btnConditions.Text = "Manage Conditions";
            btnConditions.Click += new EventHandler(btnConditions_Click);
            //
            // splitContainer1
            //
            splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(3, 33);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(tvSelected);
            splitContainer1.Panel2.Padding = new Padding(3, 0, 0, 0);
            splitContainer1.Size = new Size(630, 304);
            splitContainer1.SplitterDistance = 342;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.TabIndex = 10;
            //
            // splitContainer2
            //
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel2;
            splitContainer2.IsSplitterFixed = true;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(epActions);
            splitContainer2.Panel1.Controls.Add(cboCond);
            splitContainer2.Panel2.Controls.Add(btnAdd);
            splitContainer2.Panel2.Controls.Add(btnRemove);
            splitContainer2.Size = new Size(342, 304);
            splitContainer2.SplitterDistance = 310;
            splitContainer2.SplitterWidth = 1;
            splitContainer2.TabIndex = 0;
            //
            // epActions
            //
            epActions.AutoSizeBox = true;
            epActions.AutoSort = true;
            epActions.BackColor = Color.Transparent;
            epActions.Canceled = false;
            epActions.CheckList = false;
            epActions.Customizable = false;
            epActions.DataFieldName = "";
            epActions.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            epActions.DataTableName = "";
            epActions.DecimalPlaces = 2;
            epActions.Dock = DockStyle.Fill;
            epActions.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            epActions.DropDownWidth = 0;
            epActions.EditorLeftMargin = 91;
            epActions.EditorTopMargin = 15;
            epActions.FieldType = InputPrompt.EntryType.ListView;
            epActions.FileFilter = "All File (*.*)|*.*";
            epActions.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            epActions.FinderCriteriaFieldNames = null;
            epActions.FinderType = EventClasses.FinderPadType.None;
            epActions.InitialFolder = "C:\\";
            epActions.ISBN_Type = Library.ISBN_Types.ISBN13;
            epActions.Items = new EventClasses.Tupple[0];
            epActions.Key = null;
            epActions.LabelText = "";
            epActions.LabelVisible = false;
            epActions.ListColumnSortable = true;
            epActions.ListColumnTitle = "Available Actions:";
            epActions.ListColumnWidth = 200;
            epActions.ListItemImage = Resources.applications1;
            epActions.ListMultiSelection = false;
            epActions.ListOnlyView = false;
            epActions.Location = new Point(0, 0);
            epActions.LookupAsPopupList = false;
            epActions.LookupAutoSearchFields = new string[0];
            epActions.LookupCanCreate = false;
            epActions.LookupField1 = "";
            epActions.LookupField2 = "";
            epActions.LookupFilter = "";
            epActions.LookupOtherFields = null;
            epActions.LookupTable = "";
            epActions.MaximumLength = 50;
            epActions.MultiLineText = false;
            epActions.Name = "epActions";
            epActions.NumericMask = "";
            epActions.NumericMaximum = 2147483647L;
            epActions.NumericMinimum = -2147483647L;
            epActions.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            epActions.Orientation = Library.Orientation.Horizontal;
            epActions.Padding = new Padding(0, 0, 0, 3);
            epActions.ReadOnly = false;
            epActions.RestrictedChars = "";
            epActions.SelectedIndex = -1;
            epActions.Size = new Size(310, 265);
            epActions.TabIndex = 1;
            epActions.TooltipText = "";
            epActions.TreeItems = null;
            epActions.Value = "";
            epActions.Visible_FileBox_AddButton = false;
            //
            // cboCond
            //
            cboCond.AutoSizeBox = true;
            cboCond.AutoSort = true;
            cboCond.BackColor = Color.Transparent;
            cboCond.Canceled = false;
            cboCond.CheckList = false;
            cboCond.Customizable = false;
            cboCond.DataFieldName = "";
            cboCond.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            cboCond.DataTableName = "";
            cboCond.DecimalPlaces = 2;
            cboCond.Dock = DockStyle.Bottom;
            cboCond.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboCond.DropDownWidth = 0;
            cboCond.EditorLeftMargin = 70;
            cboCond.EditorTopMargin = 15;
            cboCond.Enabled = false;
            cboCond.FieldType = InputPrompt.EntryType.ComboBox;
            cboCond.FileFilter = "All File (*.*)|*.*";
            cboCond.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboCond.FinderCriteriaFieldNames = null;
            cboCond.FinderType = EventClasses.FinderPadType.None;
            cboCond.InitialFolder = "C:\\";
            cboCond.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboCond.Items = new EventClasses.Tupple[0];
            cboCond.Key = null;
            cboCond.LabelText = "Condition:";
            cboCond.LabelVisible = true;
            cboCond.ListColumnSortable = false;
            cboCond.ListColumnTitle = "";
            cboCond.ListColumnWidth = 0;
            cboCond.ListItemImage = (Image)resources.GetObject("cboCond.ListItemImage");
            cboCond.ListMultiSelection = true;
            cboCond.ListOnlyView = false;
            cboCond.Location = new Point(0, 265);
            cboCond.LookupAsPopupList = false;
            cboCond.LookupAutoSearchFields = new string[0];
            cboCond.LookupCanCreate = false;
            cboCond.LookupField1 = "";
            cboCond.LookupField2 = "";
            cboCond.LookupFilter = "";
            cboCond.LookupOtherFields = null;
            cboCond.LookupTable = "";
            cboCond.MaximumLength = 50;
            cboCond.MultiLineText = false;
            cboCond.Name = "cboCond";
            cboCond.NumericMask = "";
            cboCond.NumericMaximum = 2147483647L;
            cboCond.NumericMinimum = -2147483647L;
            cboCond.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboCond.Orientation = Library.Orientation.Horizontal;
            cboCond.ReadOnly = false;
            cboCond.RestrictedChars = "";
            cboCond.SelectedIndex = -1;
            cboCond.Size = new Size(310, 39);
            cboCond.TabIndex = 2;
            cboCond.TooltipText = "";
            cboCond.TreeItems = null;
            cboCond.Value = "";
            cboCond.Visible_FileBox_AddButton = false;
            //
            // tvSelected
            //
            tvSelected.AllowNodeDrop = false;
            tvSelected.AutoBringNodeIntoView = false;
            tvSelected.AutoCheckChildNodes = false;
            tvSelected.BackColor = Color.Transparent;
            tvSelected.BorderStyle = BorderStyle.FixedSingle;
            tvSelected.Dock = DockStyle.Fill;
            tvSelected.Location = new Point(3, 0);
            tvSelected.Name = "tvSelected";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "PAR";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.TreeView;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Selected Actions";
            tvSelected.NodesEx = new Library.TreeExNode[] { treeExNode1 };
            tvSelected.Size = new Size(284, 304);
            tvSelected.TabIndex = 5;
            //
            // panelEx1
            //
            panelEx1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Location = new Point(-1, 29);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(643, 1);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 11;
            //
            // chkShow
            //
            chkShow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkShow.AutoSize = true;
            chkShow.BackColor = Color.Transparent;
            chkShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkShow.Checked = true;
            chkShow.CheckState = CheckState.Checked;
            chkShow.CheckValue = "Y";
            chkShow.Location = new Point(360, 8);
            chkShow.Name = "chkShow";
            chkShow.Size = new Size(273, 15);
            chkShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkShow.TabIndex = 12;
            chkShow.Text = "Show this dialog box after creating a new transition.";
            chkShow.CheckedChanged += new EventHandler(chkShow_CheckedChanged);
            //
            // okCloseUI1
            //
            okCloseUI1.BackColor = Color.Transparent;
            okCloseUI1.Dock = DockStyle.Bottom;
            okCloseUI1.FormAcceptButton = true;
            okCloseUI1.Location = new Point(0, 395);
            okCloseUI1.Name = "okCloseUI1";
            okCloseUI1.Size = new Size(641, 30);
            okCloseUI1.TabIndex = 6;
            okCloseUI1.Load += new EventHandler(okCloseUI1_Load);
            //
            // WF_WorkActions
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(panelEx1);
            Controls.Add(splitContainer1);
            Controls.Add(btnConditions);
            Controls.Add(btnActions);
            Controls.Add(okCloseUI1);
            Controls.Add(labelX1);
            Controls.Add(chkShow);
            Name = "CRM_WorkActions";
            Size = new Size(641, 425);
            Load += new EventHandler(CRM_WorkActions_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
