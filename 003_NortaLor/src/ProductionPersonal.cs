using System;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The personal page of the productions window: the project tasks given to a user account (Prod_Tasks.Personnel)
    /// that are overdue, to come or finished, with their project, dates and days.
    /// </summary>
    public class ProductionPersonal : UserControl
    {
        private readonly GridReport gridTasks = new GridReport { Dock = DockStyle.Fill, Name = "gridTasks" };
        private string _acctCode = "";
        private PERSONAL_TASKS _tasks;

        public ProductionPersonal()
        {
            this.Name = "ProductionPersonal";
            Controls.Add(gridTasks);
        }

        /// <summary>The user account whose tasks are listed.</summary>
        internal string AccountCode
        {
            get { return _acctCode; }
            set { _acctCode = value ?? ""; ShowTasks(); }
        }

        /// <summary>Which tasks are listed (overdue, forthcoming...).</summary>
        internal PERSONAL_TASKS Type_Of_Tasks
        {
            get { return _tasks; }
            set { _tasks = value; ShowTasks(); }
        }

        private void ShowTasks()
        {
            gridTasks.DataSource = new Production().getPersonalTasks(_acctCode, _tasks);
        }
    }
}
