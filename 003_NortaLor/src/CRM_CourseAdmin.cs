using System;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The course administration page of the CRM main control: the courses the opportunities book (their stock codes), each
    /// with its bookings, the places booked, the delegates named and those who attended; under them, the attendance sheet of
    /// the course picked. Loaded again each time the page is shown.
    /// </summary>
    public class CRM_CourseAdmin : UserControl
    {
        private readonly CRM_Handler _crm = new CRM_Handler();
        private readonly SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = System.Windows.Forms.Orientation.Horizontal };
        private readonly GridReport grdCourses = new GridReport { Dock = DockStyle.Fill, DocumentTitle = "Courses" };
        private readonly GridReport grdDelegates = new GridReport { Dock = DockStyle.Fill, DocumentTitle = "Delegates", HiddenColumns = new[] { "Done", "ID" } };

        public CRM_CourseAdmin()
        {
            this.Name = "CRM_CourseAdmin";
            splitContainer1.Panel1.Controls.Add(grdCourses);
            splitContainer1.Panel2.Controls.Add(grdDelegates);
            this.Controls.Add(splitContainer1);
            grdCourses.RowSelectionChanged += grdCourses_RowSelectionChanged;
            this.ParentChanged += delegate { if (Parent != null) LoadCourses(); };
        }

        private void LoadCourses()
        {
            try
            {
                grdDelegates.DataSource = null;
                grdCourses.DataSource = _crm.getCourses();
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void grdCourses_RowSelectionChanged(object sender, EventArgs e)
        {
            if (grdCourses.SelectedRow != null)
                grdDelegates.DataSource = _crm.getAttendanceSheet(grdCourses.SelectedRow.Cells["ID"].Value);
        }
    }
}
