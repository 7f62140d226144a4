/*
 * Each time the control loads, fills a two-column list from the user profile of
 * DatabaseHandlers.USERID. Every column of the first returned row becomes one Detail/Value line.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "User Profile" popup of the main window: the signed-in user's details, password level and current session.
    /// </summary>
    public class SystemUserProfile : UserControl
    {
        private readonly ListView lvProfile;

        public SystemUserProfile()
        {
            this.Name = "SystemUserProfile";
            this.Size = new System.Drawing.Size(600, 500);
            lvProfile = new ListView { Name = "lvProfile", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lvProfile.Columns.Add("Detail", 180);
            lvProfile.Columns.Add("Value", 380);
            this.Controls.Add(lvProfile);
            this.Load += (s, e) => LoadProfile();
        }

        /// <summary>One line per column of the user's profile row.</summary>
        private void LoadProfile()
        {
            lvProfile.Items.Clear();
            DataTable t = Utilities.SharedRoutines.getUserProfile(Database.DatabaseHandlers.USERID).Tables[0];
            if (t.Rows.Count == 0)
            {
                lvProfile.Items.Add(new ListViewItem(new[] { "User", "Nobody is signed in." }));
                return;
            }
            // Only the first row is read; any later rows are ignored.
            foreach (DataColumn c in t.Columns)
            {
                object v = t.Rows[0][c];
                // DateTime values use a day, short month name, year, hours and minutes pattern.
                // Other values go through Convert.ToString, which turns DBNull into an empty
                // string.
                lvProfile.Items.Add(new ListViewItem(new[] { c.ColumnName, v is DateTime ? ((DateTime)v).ToString("dd MMM yyyy HH:mm") : Convert.ToString(v) }));
            }
        }
    }
}
