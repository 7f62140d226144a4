using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Managing actions/conditions..." popup of the workflow screens: lists the actions or conditions of a workflow's
    /// transitions through its transition manager, which opens the editor of a new one (New...) or of the one picked
    /// (Edit... or a double-click); the list is loaded again after each one saved.
    /// </summary>
    public class WF_TransitionMgr : UserControl
    {
        private readonly ITransitionMgr _transitMgr;
        private readonly ListBox lstObjects = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button btnEdit = new Button { Text = "Edit..." };
        private readonly Button btnNew = new Button { Text = "New..." };

        public WF_TransitionMgr(ITransitionMgr transitMgr)
        {
            _transitMgr = transitMgr;
            this.Name = "WF_TransitionMgr";
            pnlButtons.Controls.AddRange(new Control[] { btnEdit, btnNew });
            this.Controls.Add(lstObjects);
            this.Controls.Add(pnlButtons);
            btnNew.Click += delegate { EditObject(null); };
            btnEdit.Click += delegate { if (lstObjects.SelectedItem != null) EditObject(((DataRowView)lstObjects.SelectedItem).Row); };
            lstObjects.DoubleClick += delegate { btnEdit.PerformClick(); };
            this.Load += delegate { LoadList(); };
        }

        /// <summary>Whether actions or conditions are managed; it is the manager's own setting.</summary>
        internal WF_TransitionParts TransitionPart
        {
            get { return _transitMgr.TransitionPart; }
            set { _transitMgr.TransitionPart = value; }
        }

        /// <summary>Raised after the list was loaded.</summary>
        internal event EventHandler ListDataLoaded;

        /// <summary>Whether the part names the conditions (each workflow screen names the parts in its own way).</summary>
        internal static bool IsCondition(WF_TransitionParts part)
        {
            return part == WF_TransitionParts.Condition || part == WF_TransitionParts.Conditions || part == WF_TransitionParts.Transition_Condition;
        }

        private void LoadList()
        {
            try
            {
                DataSet ds = IsCondition(TransitionPart) ? _transitMgr.getTransitionConditions() : _transitMgr.getTransitionActions("");
                lstObjects.DisplayMember = "Title";
                lstObjects.DataSource = ds.Tables[0];
                if (ListDataLoaded != null)
                    ListDataLoaded(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void EditObject(DataRow row)
        {
            if (_transitMgr.EditTransitionObject(row))
                LoadList();
        }

        /// <summary>
        /// The editor of an import/export or production action or condition: its settings in a property grid, a new one's
        /// kind picked among those <paramref name="resolve"/> gives (numbered from 1, the first null ending them); true once
        /// <paramref name="save"/> (which checks and saves) accepts it.
        /// </summary>
        internal static bool EditObject(object current, Func<int, object> resolve, Func<object, bool> save)
        {
            bool saved = false;
            UserControl editor = new UserControl { Name = "WF_ObjectEditor" };
            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = current };
            ComboBox cboKinds = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "_Title", Visible = current == null };
            Library.OkCloseUI okClose = new Library.OkCloseUI { Dock = DockStyle.Bottom };
            editor.Controls.AddRange(new Control[] { grid, cboKinds, okClose });
            for (object kind = resolve(1); current == null && kind != null; kind = resolve(cboKinds.Items.Count + 1))
                cboKinds.Items.Add(kind);
            cboKinds.SelectedIndexChanged += delegate { grid.SelectedObject = cboKinds.SelectedItem; };
            if (current == null)
                cboKinds.SelectedIndex = 0;
            okClose.OkButtonClicked += delegate
            {
                saved = save(grid.SelectedObject);
                if (saved)
                    okClose.CloseWindow();
            };
            SharedDialogs.displayPopupModal(current == null ? "New..." : "Edit...", editor, null, new Size(420, 380), false, true);
            return saved;
        }
    }
}
