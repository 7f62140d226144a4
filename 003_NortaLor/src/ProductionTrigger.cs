/*
 * A user control that shows a stock item's title, three production dates and the schedules tied to
 * each date in a tree. LoadStockData fills the title, then reads the first profile row for the
 * dates and the schedule lists. The OK button is enabled only when that profile row exists.
 * Clicking it raises OkButtonClicked and then closes the hosting form, if there is one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using Utilities;
using FocusFAPInterfaces;
using InputPrompt;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Library;

namespace NortaLor
{
    public partial class ProductionTrigger : UserControl
    {
        #region Constructors
       
        public ProductionTrigger()
        {
            InitializeComponent();
            treeViewEx1.NodeValueChanged += new EventHandler<Tupple>(treeViewEx1_NodeValueChanged);
        }
       

        #endregion

        #region Events
        
        public event EventHandler OkButtonClicked;

        #endregion
       

        #region Events Handles

        private void treeViewEx1_NodeValueChanged(object sender, Tupple e)
        {
        }
        #endregion
        
        #region Events Raise Methods
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaiseOkButtonClicked()
        {
            if (OkButtonClicked != null)
                OkButtonClicked(this, EventArgs.Empty);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The dates live only as node text. The setter writes value.ToString() and the getter
        /// parses it back with SharedRoutines.ToDateTime. The key must match a node Key set in
        /// InitializeComponent.
        /// </summary>
        internal DateTime RevisedMSDate
        {
            get { return SharedRoutines.ToDateTime(treeViewEx1.getNodeText("revisedms")); }
            set { treeViewEx1.setNodeText("revisedms", value.ToString()); }
        }

        internal DateTime HandOverDate
        {
            get { return SharedRoutines.ToDateTime(treeViewEx1.getNodeText("handover")); }
            set { treeViewEx1.setNodeText("handover", value.ToString()); }
        }

        internal DateTime TargetPubDate
        {
            get { return SharedRoutines.ToDateTime(treeViewEx1.getNodeText("targetpub")); }
            set { treeViewEx1.setNodeText("targetpub", value.ToString()); }
        }
        #endregion

        #region Class Member Variables

        private Production prod = new Production();

        private string _stockCode = "";
        #endregion


        /// <summary>
        /// The title is set before the profile check, so it shows even when no profile row is
        /// found. Only the first row of the first table is read.
        /// </summary>
        internal void LoadStockData(string stkCode)
        {
            _stockCode = stkCode;

            treeViewEx1.setNodeText("stkTitle", prod.getProjectTitle(stkCode));

            DataSet ds = prod.getProfileRecord(stkCode);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

                RevisedMSDate = SharedRoutines.ToDateTime(row["RevdSubmDate"].ToString());
                HandOverDate = SharedRoutines.ToDateTime(row["HandOverDate"].ToString());
                TargetPubDate = SharedRoutines.ToDateTime(row["TargtDate"].ToString());

                // Each branch gets the schedules of one basis: "byrevised" gets copy_deadline,
                // "byhandover" gets boarding_date and "bytarget" gets publication_date.
                ds = prod.getSchedules(LEAD_DATE_BASIS.copy_deadline);
                FillTreeNodes(treeViewEx1.getTreeNode("byrevised"), ds);

                ds = prod.getSchedules(LEAD_DATE_BASIS.boarding_date);
                FillTreeNodes(treeViewEx1.getTreeNode("byhandover"), ds);

                ds = prod.getSchedules(LEAD_DATE_BASIS.publication_date);
                FillTreeNodes(treeViewEx1.getTreeNode("bytarget"), ds);

                btnOk.Enabled = true;
            }
            else
                btnOk.Enabled = false;
        }

        /// <summary>
        /// Returns without changes when the key lookup gave no node. A null DataSet or one with no
        /// rows leaves a single disabled "None" child.
        /// </summary>
        private void FillTreeNodes(UltraTreeNode parNode, DataSet ds)
        {
            if (parNode == null) return;
            parNode.Nodes.Clear();

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                UltraTreeNode node = parNode.Nodes.Add("", "None");
                node.Enabled = false;
                return;
            }

            // Children are appended after existing ones are cleared. A row whose first column is
            // Reprint shows as "Reprint" schedule.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                UltraTreeNode node = parNode.Nodes.Add("", string.Format("\"{0}\" schedule", row[0].ToString()));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The event is raised before the form closes, so handlers can still read the date
                // properties. An exception from a handler is reported by ErrorLogger.Prompt, and
                // the form stays open.
                RaiseOkButtonClicked();

                // FindForm returns null when the control is not on a form, and then nothing is
                // closed.
                if (FindForm() != null)
                    FindForm().Close();
            }
            catch (Exception ex)
            { ErrorLogger.Prompt(ex.Message); }
        }
    }
}
