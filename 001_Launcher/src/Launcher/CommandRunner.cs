/*
 * Runs the launcher's batch operations, each on a fresh controller whose events go to error
 * handling or the console. A job goes to JobExecutioner along with the working directory. EDI
 * operations use EDI_Controller and send alerts through OnProcessAlert to
 * CommonRoutines.HandleError. Thumbnails use DAM_Controller and print each created file name.
 * Constructing a runner sets the static CommonRoutines.Scheduler_ON flag.
 */
using System;
using FocusFAPInterfaces;
using EventClasses;
using Commons;
using Utilities;

namespace Launcher
{
    internal class CommandRunner
    {
        internal CommandRunner()
        {
            CommonRoutines.Scheduler_ON = true;
        }

        /// <summary>
        /// This is looked up again on every read, and Program.MappedWorkDrivePath also uses it to
        /// find its config file.
        /// </summary>
        internal static string WorkingDirectory
        {
            get { return c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(1); }
        }

        internal void RunJob(
            object job)
        {
            JobExecutioner executioner = new
                Utilities.JobExecutioner(
                job, WorkingDirectory);
            executioner.StartJob();
        }

        internal void ConsumeEdiFile(
            string fileName)
        {
            EDI_Controller controller = new Utilities.EDI_Controller();
            // The handler is attached before any work runs, so alerts raised by Send or
            // ConsumeFile reach HandleError.
            controller.ProcessAlert += new EventHandler<EventClasses.Tupple>(OnProcessAlert);
            // Send(null) always runs before ConsumeFile on the same controller instance.
            controller.Send(null);
            controller.ConsumeFile(
                fileName, default(Utilities.EDISectionTypes), false);
        }

        private void OnProcessAlert(
            object sender, EventClasses.Tupple e)
        {
            CommonRoutines.HandleError(e.Text);
        }

        internal string ProcessInbox()
        {
            EDI_Controller controller = new Utilities.EDI_Controller();
            controller.ProcessAlert += new EventHandler<EventClasses.Tupple>(OnProcessAlert);
            controller.ProcessInboxFiles(null);
            // Errors are gathered on the controller while the inbox is processed and returned for
            // Main to print.
            return controller.ConsoleErrors;
        }

        internal void CreateOutbox()
        {
            EDI_Controller controller = new Utilities.EDI_Controller();
            controller.ProcessAlert += new EventHandler<EventClasses.Tupple>(OnProcessAlert);
            controller.CreateOutboxFiles(null);
        }

        internal void CreateThumbnails(
            int width, int height,
            string path)
        {
            DAM_Controller controller = new Utilities.DAM_Controller();
            controller.ThumbnailCreated += new EventHandler<Utilities.DAM_Event>(OnThumbnailCreated);
            controller.CreateThumbnailFiles(
                new Utilities.DAM_I_Offline(), path, width,
                height);
        }

        private void OnThumbnailCreated(
            object sender, Utilities.DAM_Event e)
        {
            Console.WriteLine(e.FileName);
        }
    }
}
