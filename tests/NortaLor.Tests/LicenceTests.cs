using System;
using System.IO;
using System.Windows.Forms;
using Commons;
using EventClasses;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    public class LicenceTests
    {
        private static string LoggedSince(long length)
        {
            string log = File.Exists(ErrorLogger.ErrorLogFile) ? File.ReadAllText(ErrorLogger.ErrorLogFile) : "";
            return log.Substring((int)Math.Min(length, log.Length));
        }

        private static long LogLength()
        {
            return File.Exists(ErrorLogger.ErrorLogFile) ? new FileInfo(ErrorLogger.ErrorLogFile).Length : 0;
        }

        [Fact]
        public void ProgramMainTellsThereIsNoValidLicenceAndEndsWhenActivationIsDeclined()
        {
            // Unattended, the offer to activate is answered no, as a user declining it.
            CommonRoutines.Scheduler_ON = true;
            long length = LogLength();
            int openForms = Application.OpenForms.Count;

            ProgramRunner.Run("NortaLor", "NortaLor.Program");

            Assert.Contains("You do not have a valid license!", LoggedSince(length));
            Assert.Equal(openForms, Application.OpenForms.Count);
        }

        [Fact]
        public void TheActivatorRefusesTheCodeItIsGiven()
        {
            CommonRoutines.Scheduler_ON = true;
            FAP_Registry registry = new FAP_Registry();
            string storedCode = registry.FAP_ActivationCode;
            Activator activator = new Activator(registry, new StaticMethodHandler());
            bool activated = false;
            activator.LicenseActivated += delegate (object sender, Tupple e) { activated = true; };
            long length = LogLength();

            activator.Controls.Find("txtLicence", true)[0].Text = "Example Books Ltd";
            activator.Controls.Find("txtCode", true)[0].Text = "ABCD-1234-EFGH-5678";
            ((Button)activator.Controls.Find("btnActivate", true)[0]).PerformClick();

            Assert.Contains("Sorry, this activation code is not valid.", LoggedSince(length));
            Assert.False(activated);
            Assert.Equal(storedCode, registry.FAP_ActivationCode);
            Assert.False(registry.IsValidFAPLicense);
        }
    }
}
