using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The milestones page of the production tracker: each milestone of the project, whether it is reached and when
    /// (Production.getMilestones: the project's flag and date fields), and the production status they give.
    /// </summary>
    public class ProductionMilestones : UserControl
    {
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
        private string _projectCode = "";

        public ProductionMilestones()
        {
            this.Name = "ProductionMilestones";
            _list.Columns.Add("Milestone", 220);
            _list.Columns.Add("Date", 120);
            // The ticks show what the project's record holds; they are set by the workflow's milestone actions.
            _list.ItemCheck += (s, e) => { if (!_loading) { e.NewValue = e.CurrentValue; } };
            Controls.Add(_list);
        }

        private bool _loading;

        /// <summary>The title whose milestones are shown.</summary>
        internal string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value ?? ""; LoadMilestones(); }
        }

        /// <summary>Whether the milestones start triggers when ticked.</summary>
        internal bool IsTriggerHappy { get; set; }

        /// <summary>The production status the milestones reached.</summary>
        internal string ProductionStatus { get; private set; } = "";

        private void LoadMilestones()
        {
            var prod = new Utilities.Production();
            _loading = true;
            _list.Items.Clear();
            DataTable project = prod.DATABASE.GetDataTable(string.Format("SELECT * FROM Project_Rec WHERE CompanyRecNo = {0} AND Code = '{1}'",
                Database.DatabaseHandlers.CompanyCode, _projectCode.Replace("'", "''")));
            foreach (DataRow m in prod.getMilestones().Tables[0].Rows)
            {
                string[] fields = m["FieldNames"].ToString().Split('=');
                DataRow r = project.Rows.Cast<DataRow>().FirstOrDefault();
                bool done = r != null && Utilities.SharedRoutines.ToBoolean(r[fields[1]]);
                DateTime date = r == null || fields[0] == "" ? Utilities.SharedRoutines.ZeroDate : Utilities.SharedRoutines.ToDateTime(r[fields[0]]);
                var item = _list.Items.Add(m["Description"].ToString());
                item.SubItems.Add(date > Utilities.SharedRoutines.ZeroDate ? date.ToString("dd MMM yyyy") : "");
                item.Checked = done;
            }
            _loading = false;
            ProductionStatus = prod.getProductionStatus(_projectCode);
        }
    }
}
