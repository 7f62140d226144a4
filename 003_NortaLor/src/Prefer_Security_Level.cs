using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Database;

namespace NortaLor
{
    /// <summary>
    /// The editor of one password level in the security preferences.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Prefer_Security_Level : UserControl
    {
        public Prefer_Security_Level()
        {
            this.Name = "Prefer_Security_Level";
        }

        internal int PasswordLevelID { get; set; }

        internal string LevelTitle { get; set; }

        internal string LoginTime { get; set; }

        internal string LogoffTime { get; set; }

        internal void LoadRecord()
        {
            throw new NotImplementedException("Security preferences: password level");
        }

        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            throw new NotImplementedException("Security preferences: password level");
        }
    }
}
