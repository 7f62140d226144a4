/*
 * Console entry point that chooses an operation from the first argument and reports any exception
 * through CommonRoutines.HandleError. The thumbnail, EDI-file, inbox and outbox commands first
 * call ConnectDatabase. It reads the connection type and name from args[1] and args[2] and stores
 * the server, database and mapped-drive path in static DatabaseHandlers fields, and then a
 * CommandRunner does the work. The activation command rewrites an XML file in place with validity,
 * a stamp, module and product details and a message. Any other first argument runs every argument
 * as a job.
 */
using System;
using System.Xml;
using System.Text;
using Utilities;
using FocusFAPInterfaces;

namespace Launcher
{
    internal class Program
    {
        public Program()
        {
        }

        private static void Main(string[] args)
        {
            // With no arguments it prints a message, waits 10000 ms and exits without running
            // anything.
            if (args.Length == 0)
            {
                Console.WriteLine(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(34));
                System.Threading.Thread.Sleep(10000);
                return;
            }
            try
            {
                string command = args[0];
                // Each command is matched by exact, case-sensitive equality, and a first argument
                // that matches none falls through to the job loop.
                if (command == c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(180))
                {
                    ConnectDatabase(args);
                    CommandRunner runner = new CommandRunner();
                    // Width is args[3], height args[4] and path args[5]. Too few arguments throw
                    // IndexOutOfRangeException, which the catch below handles.
                    runner.CreateThumbnails(
                        Utilities.SharedRoutines.ToInteger(args[3]), Utilities.SharedRoutines.ToInteger(args[4]), args[5]);
                }
                else if (command == c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(195))
                {
                    ConnectDatabase(args);
                    CommandRunner runner = new CommandRunner();
                    // args[3] is the EDI file name, since ConnectDatabase has already used args[1]
                    // and args[2].
                    runner.ConsumeEdiFile(args[3]);
                }
                else if (command == c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(210))
                {
                    ConnectDatabase(args);
                    CommandRunner runner = new CommandRunner();
                    string errors = runner.ProcessInbox();
                    if (!string.IsNullOrEmpty(errors))
                    {
                        Console.Write(errors);
                    }
                }
                else if (command == c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(225))
                {
                    ConnectDatabase(args);
                    CommandRunner runner = new CommandRunner();
                    runner.CreateOutbox();
                }
                else if (command == c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(240))
                {
                    // args[1] is the activation file path, and no database connection is made for
                    // this command.
                    CheckActivation(args[1]);
                }
                else
                {
                    // Every argument, args[0] included, is run in order as a job on its own
                    // CommandRunner, with no database connection.
                    for (int index = 0; index < args.Length; index++)
                    {
                        CommandRunner runner = new CommandRunner();
                        runner.RunJob(args[index]);
                    }
                }
            }
            catch (Exception x)
            {
                // Missing arguments, a failed connection and failures inside a command all end
                // here.
                Commons.CommonRoutines.HandleError(x, false);
            }
        }

        private static void CheckActivation(string path)
        {
            Tuple<string, DateTime> result = ValidateActivationFile(path);
        }

        /// <summary>
        /// Checks the activation code and license name in the XML at path against FAP_Registry and
        /// writes the outcome back into the same file. It returns the label and expiry date when
        /// the code is valid, and null otherwise. A failed Load throws to the caller. Failures
        /// inside the try become message text, and the file is still saved with whatever was
        /// written before the failure.
        /// </summary>
        private static Tuple<string, DateTime> ValidateActivationFile(string path)
        {
            Tuple<string, DateTime> result = null;
            XmlDocument document = new XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities.
            document.XmlResolver = null;
            document.Load(path);
            StringBuilder messages = new StringBuilder();
            try
            {
                Utilities.FAP_Registry registry = new Utilities.FAP_Registry();
                string activationCode = document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(255)).InnerText;
                string licenseName = document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(270)).InnerText;
                bool valid = registry.IsActivationCode(licenseName, activationCode);
                if (valid)
                {
                    string label = document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(285)).InnerText;
                    DateTime expireDate = registry.getExpireDate(licenseName, activationCode);
                    result = new Tuple<string, DateTime>(label, expireDate);
                    // From here on, valid means not expired. An expiry date equal to today passes,
                    // while yesterday fails and adds a formatted expiry message.
                    valid = result.Item2 >= DateTime.Today;
                    if (!valid)
                    {
                        string format = c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(300);
                        messages.AppendLine(string.Format(format, result.Item2.ToString(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(369))));
                    }
                }
                else
                {
                    messages.AppendLine(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(392) + activationCode);
                }
                document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(449)).InnerText = valid.ToString();
                string dateText;
                if (result != null)
                {
                    dateText = result.Item2.ToString(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(468));
                }
                else
                {
                    // A rejected code leaves result null, so the stamp starts from
                    // SharedRoutines.ZeroDate.
                    dateText = SharedRoutines.ZeroDate.ToString(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(468));
                }
                string stamp = dateText;
                // The maximum user count is zero-padded to six digits, so 25 becomes 000025.
                // PadLeft never shortens, so a seven-digit count keeps all seven digits.
                stamp += registry.getMaximumUsers(licenseName, activationCode).ToString().PadLeft(6, '0');
                // The last part is the check digit that ISBN_Handler.getISBN13CheckDigit computes
                // from the date-plus-users text with 9.
                stamp += IsbnHandlers.ISBN_Handler.getISBN13CheckDigit(stamp, 9);
                document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(481)).InnerText = stamp;
                string modules = string.Format(
                    c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(496), registry.getModuleID(licenseName, activationCode), registry.getScheduleID(licenseName, activationCode));
                string productLevel = registry.getProductLevel(licenseName, activationCode);
                document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(511)).InnerText = modules;
                document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(526)).InnerText = productLevel;
            }
            catch (Exception ex)
            {
                // If a node is missing, SelectSingleNode returns null and InnerText throws. Its
                // message is kept here, and the fields after it are left unwritten.
                messages.AppendLine(ex.Message);
            }
            // The message element is created only when it is absent and otherwise overwritten, so
            // repeated runs do not add a second one.
            if (document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(537)) == null)
            {
                XmlElement messageElement = document.CreateElement(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(537));
                messageElement.InnerText = messages.ToString();
                document.DocumentElement.AppendChild(messageElement);
            }
            else
            {
                document.DocumentElement.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(537)).InnerText = messages.ToString();
            }
            // The file is saved whether or not validation succeeded.
            document.Save(path);
            return result;
        }

        /// <summary>
        /// Sets the static database target for the thumbnail and EDI commands. args[1] goes through
        /// SharedRoutines.ToInteger and is cast to ConnectionTypes, and args[2] names the
        /// connection. If there is no CurrentConnection, an exception is thrown and reported by
        /// Main's catch.
        /// </summary>
        private static void ConnectDatabase(string[] args)
        {
            // The flag is set here, before DatabaseHandlers is constructed, as well as later in
            // the CommandRunner constructor.
            Commons.CommonRoutines.Scheduler_ON = true;
            int connectionType = Utilities.SharedRoutines.ToInteger(args[1]);
            string connectionName = args[2];
            Database.DatabaseHandlers handlers = new Database.DatabaseHandlers((FocusFAPInterfaces.ConnectionTypes)connectionType, connectionName);
            if (handlers.CurrentConnection != null)
            {
                Database.DatabaseHandlers.ServerName = handlers.CurrentConnection.DataSource;
                Database.DatabaseHandlers.DatabaseName = handlers.CurrentConnection.Database;
                Database.DatabaseHandlers.LocalPathOfMappedWorkDrive = MappedWorkDrivePath;
                return;
            }
            throw new Exception(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(552));
        }

        /// <summary>
        /// Reads a drive path from an XML config whose location comes from
        /// CommandRunner.WorkingDirectory. Any failure, such as a missing file or node, is ignored
        /// and yields an empty string.
        /// </summary>
        private static string MappedWorkDrivePath
        {
            get
            {
                string workingDirectory = CommandRunner.WorkingDirectory;
                string configPath = string.Format(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(613), workingDirectory);
                string drivePath = "";
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(configPath);
                    XmlNode root = document.DocumentElement;
                    try
                    {
                        drivePath = root.SelectSingleNode(c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(650)).InnerText;
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
                return drivePath;
            }
        }
    }
}
