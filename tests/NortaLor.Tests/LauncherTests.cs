/*
 * Runs the Launcher program as a separate process and checks what it prints, how long it waits and
 * what it logs. The thumbnails cases first save a named database connection, because the launched
 * program takes that name as an argument.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Database;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    public class LauncherTests
    {
        /// <summary>
        /// Returns the Launcher's printed output, which the tests compare against exact expected
        /// text.
        /// </summary>
        private static string Launch(params string[] args)
        {
            return ProgramRunner.Run("Launcher", "Launcher.Program", args);
        }

        /// <summary>Saves the named connection to the test database as the sign-in does.</summary>
        internal static void SaveConnection(string name, string password)
        {
            ConnectionSettings settings = new ConnectionSettings();
            settings.Name = name;
            settings.ServerName = "127.0.0.1";
            settings.ServerIPAddress = "127.0.0.1";
            // The port can be overridden through the environment so the tests can reach a database
            // that is not on 3306.
            settings.ServerPort = Environment.GetEnvironmentVariable("NORTALOR_DB_PORT") ?? "3306";
            settings.DatabaseName = "nortalor";
            settings.DatabaseUserID = "nortalor";
            settings.DatabasePassword = password;
            settings.Save();
        }

        [Fact]
        public void WithNoArgumentPrintsTheUsageTextAndWaitsTenSeconds()
        {
            Stopwatch watch = Stopwatch.StartNew();
            Assert.Equal(Environment.NewLine, Launch());
            // The 100 ms margin allows for timer imprecision against the ten-second wait.
            Assert.True(watch.ElapsedMilliseconds >= 9900);
        }

        [Fact]
        public void ThumbnailsCommandMakesAFittedThumbnailOfEachImageAndPrintsItsName()
        {
            SaveConnection("launcher-tests", "nortalor");
            string folder = ProgramRunner.NewFolder();
            // Fitting into 100 by 100 scales 400 by 200 by a quarter, giving 100 by 50, while 60
            // by 300 scales by a third, giving 20 by 100.
            new Bitmap(400, 200).Save(Path.Combine(folder, "wide.png"));
            new Bitmap(60, 300).Save(Path.Combine(folder, "tall.png"));
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not an image");

            // The command names are hidden texts, empty here, so "" selects the thumbnails command.
            string printed = Launch("", "0", "launcher-tests", "100", "100", folder);

            string wide = Path.Combine(folder, "wide_t.png");
            string tall = Path.Combine(folder, "tall_t.png");
            // The tall thumbnail's path must be printed before the wide one's, and the text file
            // must print nothing.
            Assert.Equal(tall + Environment.NewLine + wide + Environment.NewLine, printed);
            using (Image image = Image.FromFile(wide))
            {
                Assert.Equal(new Size(100, 50), image.Size);
            }
            using (Image image = Image.FromFile(tall))
            {
                Assert.Equal(new Size(20, 100), image.Size);
            }
            // A second run remakes the thumbnails but takes none of them for a source.
            Assert.Equal(printed, Launch("", "0", "launcher-tests", "100", "100", folder));
            // Five files means wide, tall, notes and the two thumbnails, with no thumbnail made
            // from a thumbnail.
            Assert.Equal(5, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void ThumbnailsCommandFailuresPrintNothingAndAreLogged()
        {
            SaveConnection("launcher-tests", "nortalor");
            SaveConnection("launcher-tests-wrong", "wrong password");
            string empty = ProgramRunner.NewFolder();
            // Keeps the current log length so that only entries written by the runs below are
            // checked.
            long length = Harness.LogLength();

            Assert.Equal("", Launch("", "0", "launcher-tests", "100", "100", empty));
            Assert.Equal("", Launch("", "0", "launcher-tests", "100"));
            Assert.Equal("", Launch("", "0", "no-such-connection", "100", "100", empty));
            Assert.Equal("", Launch("", "0", "launcher-tests-wrong", "100", "100", empty));

            string logged = Harness.LoggedSince(length);
            Assert.Contains("IndexOutOfRangeException", logged);
            Assert.Contains("no-such-connection", logged);
            Assert.Contains("Access denied", logged);
            // None of the failing runs may leave a file behind in the empty folder.
            Assert.Empty(Directory.GetFiles(empty));
        }
    }
}
