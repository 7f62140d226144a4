/*
 * Drives the licence path unattended: setting scheduler mode makes prompts answer themselves, and
 * the log is read from a length taken beforehand so only new entries count. One test runs the
 * program's entry point with no valid licence. The other fills in the activation form and clicks
 * its button, then checks that the refusal left the stored code, the licence state and the
 * activation event untouched.
 */
using System;
using System.Windows.Forms;
using Commons;
using EventClasses;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void ProgramMainTellsThereIsNoValidLicenceAndEndsWhenActivationIsDeclined()
        {
            // Unattended, the offer to activate is answered no, as a user declining it.
            CommonRoutines.Scheduler_ON = true;
            long length = Harness.LogLength();
            // The form count taken before the run proves that the declined start leaves no window
            // behind.
            int openForms = Application.OpenForms.Count;

            ProgramRunner.Run("NortaLor", "NortaLor.Program");

            Assert.Contains("You do not have a valid license!", Harness.LoggedSince(length));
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
            long length = Harness.LogLength();

            activator.Controls.Find("txtLicence", true)[0].Text = "Example Books Ltd";
            activator.Controls.Find("txtCode", true)[0].Text = "ABCD-1234-EFGH-5678";
            ((Button)activator.Controls.Find("btnActivate", true)[0]).PerformClick();

            Assert.Contains("Sorry, this activation code is not valid.", Harness.LoggedSince(length));
            Assert.False(activated);
            // The code is read again from the same registry object, which shows that the refusal
            // stored nothing.
            Assert.Equal(storedCode, registry.FAP_ActivationCode);
            Assert.False(registry.IsValidFAPLicense);
        }
    }
}
