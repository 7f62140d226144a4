using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "User Profile" popup of the main window (the signed-in user's profile).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class SystemUserProfile : UserControl
    {
        public SystemUserProfile()
        {
            this.Name = "SystemUserProfile";
            this.Size = new System.Drawing.Size(600, 500);
        }
    }
}
