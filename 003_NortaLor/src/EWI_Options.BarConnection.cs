/*
 * Tests the entered email and password against the BAR connection on a button click and reports
 * the result to the user.
 */
using System;
using System.Windows.Forms;
using Focus.FAP.Interfaces;

namespace NortaLor
{
    internal sealed partial class EWI_Options : UserControl
    {
        /// <summary>
        /// The awaited check's true or false result picks the success or failure message, and the
        /// UI stays responsive while it runs.
        /// </summary>
        private async void btnTestBARConnection_Click(object sender, EventArgs e)
            => Utilities.ErrorLogger.Prompt(await ewi.VerifyBARConnection(txtBARemail.Value, txtBARpwd.Value)
                ? "Connection was successful." : "Failed to connect.");
    }
}
