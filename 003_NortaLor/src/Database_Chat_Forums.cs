using System;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Chat Forums..." popup of the chat room: the company's forums (Chat_Forums) besides the password levels' own, each
    /// a title and the users who may chat in it (ForumUsers), which the room's forum list offers and opens for its members.
    /// </summary>
    public class Database_Chat_Forums : UserControl
    {
        private readonly ListBox lstForums = new ListBox { Dock = DockStyle.Left, Width = 170, IntegralHeight = false };
        private readonly EntryPack txtTitle = new EntryPack { LabelText = "Title", FieldType = InputPrompt.EntryType.STRING, Dock = DockStyle.Top, Height = 24, MaximumLength = 255 };
        private readonly EntryPack lstUsers = new EntryPack { LabelText = "Users", FieldType = InputPrompt.EntryType.List, CheckList = true, Dock = DockStyle.Fill };
        private readonly Button btnNew = new Button { Text = "New" };
        private readonly Button btnSave = new Button { Text = "Save" };
        private string _forumID = "";

        public Database_Chat_Forums()
        {
            this.Name = "Database_Chat_Forums";
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnSave, btnNew });
            // Added fill first, so the docked ones take their edges before it.
            Controls.AddRange(new Control[] { lstUsers, txtTitle, buttons, lstForums });
            SharedDialogs.PopulateCombo(SharedRoutines.getUserList(), lstUsers, false);
            lstForums.SelectedIndexChanged += (s, e) => ShowForum(lstForums.SelectedItem as Tupple);
            btnNew.Click += (s, e) => { lstForums.ClearSelected(); ShowForum(null); };
            btnSave.Click += new EventHandler(btnSave_Click);
            LoadForums("");
        }

        /// <summary>Lists the forums, choosing the one of the id ("" for none).</summary>
        private void LoadForums(string forumID)
        {
            lstForums.Items.Clear();
            foreach (DataRow r in SharedRoutines.getChatForums().Tables[0].Rows)
            {
                int i = lstForums.Items.Add(new Tupple(r["Forum_ID"], r["Title"].ToString()) { Tag = r["ForumUsers"].ToString() });
                if (r["Forum_ID"].ToString() == forumID) { lstForums.SelectedIndex = i; }
            }
        }

        /// <summary>Shows the forum's title and users; none for a new forum.</summary>
        private void ShowForum(Tupple forum)
        {
            _forumID = forum == null ? "" : forum.Key;
            txtTitle.Value = forum == null ? "" : forum.Text;
            lstUsers.Value = forum == null ? "" : (string)forum.Tag;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTitle.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the forum's title.");
                return;
            }
            try
            {
                LoadForums(SharedRoutines.SaveChatForum(_forumID, txtTitle.Value.Trim(), lstUsers.Value));
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex);
            }
        }
    }
}
