/*
 * Starts the application: sets up WinForms rendering, stops if the license is not validated, then
 * shows the main window. ExecProg disposes any previous window, creates a new main form and runs
 * its message loop. Errors inside that loop are shown to the user, and errors during startup go to
 * the shared error handler.
 */
using System;
using System.Windows.Forms;
using NortaLor.Views;
using Utilities;

namespace NortaLor
{
    static class Program
    {
        #region Local Variables

        /// <summary>
        /// Starting form 
        /// </summary>
        private static System.Windows.Forms.Form startWin;

        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                
                // Returns before any window is created, so nothing opens without a validated
                // license.
                if (!SharedDialogs.LicenseValidated) {return;}

                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                // ExecProg returns false on every path, so this loop runs the main window once.
                while (ExecProg()) { }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Current domain unhandled exception
        /// </summary>
		// ReSharper disable once UnusedParameter.Local
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Executes the Proram
        /// </summary>
        private static bool ExecProg()
        {
            try
            {                
                if (startWin != null) startWin.Dispose();
                startWin = new frmMainNew();
                  
                Application.Run(startWin);
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }

            return false;
        }
    }



}
