using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The ONIX utilities popup of the ONIX shell: the ONIX build schedule (ONIX_21_Schedule)
    /// and the other utilities (ONIX_21_Data) on tabs, for one ONIX release type.
    /// </summary>
    public class ONIX_21_Utilities : UserControl
    {
        /// <summary>The shell's number of the "Schedule Onix Build" utility.</summary>
        private const int ScheduleUtility = 1;

        private TabControl tabUtilities;
        private TabPage tabSchedule;
        private TabPage tabOther;
        private ONIX_21_Schedule onixSchedule;
        private ONIX_21_Data onixData;

        public ONIX_21_Utilities()
        {
            InitializeComponent();
        }

        /// <summary>The ONIX release type both utilities work on.</summary>
        internal OnixScreenType OnixType
        {
            get { return onixData.OnixType; }
            set
            {
                onixSchedule.OnixType = value;
                onixData.OnixType = value;
            }
        }

        /// <summary>The utility shown: the shell's number, 1 for the build schedule, any other for the other utilities.</summary>
        internal int SelectedIndex
        {
            get { return tabUtilities.SelectedTab == tabSchedule ? ScheduleUtility : ScheduleUtility + 1; }
            set { tabUtilities.SelectedTab = value == ScheduleUtility ? tabSchedule : tabOther; }
        }

        private void InitializeComponent()
        {
            this.tabUtilities = new TabControl();
            this.tabSchedule = new TabPage();
            this.tabOther = new TabPage();
            this.onixSchedule = new ONIX_21_Schedule();
            this.onixData = new ONIX_21_Data();
            this.tabUtilities.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabUtilities
            // 
            this.tabUtilities.Controls.Add(this.tabSchedule);
            this.tabUtilities.Controls.Add(this.tabOther);
            this.tabUtilities.Dock = DockStyle.Fill;
            this.tabUtilities.Name = "tabUtilities";
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.onixSchedule);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Text = "Schedule Onix Build";
            this.onixSchedule.Dock = DockStyle.Fill;
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.onixData);
            this.tabOther.Name = "tabOther";
            this.tabOther.Text = "Other Utilities";
            this.onixData.Dock = DockStyle.Fill;
            // 
            // ONIX_21_Utilities
            // 
            this.Controls.Add(this.tabUtilities);
            this.Name = "ONIX_21_Utilities";
            this.Size = new System.Drawing.Size(560, 480);
            this.tabUtilities.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
