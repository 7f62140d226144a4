/*
 * Runs a program's non-public static Main inside the test process with its console output
 * captured, and makes fresh temporary folders. Console.Out is swapped for a string writer and
 * restored in finally, so a Main that throws still leaves the console as it was.
 */
using System;
using System.IO;
using System.Reflection;

namespace NortaLor.Tests
{
    /// <summary>Runs a program's private static Main as its command line does, and returns what it printed.</summary>
    internal static class ProgramRunner
    {
        internal static string Run(string assembly, string type, params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                MethodInfo main = Assembly.Load(assembly).GetType(type).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                // Main may take no parameters or the argument array; a null argument list fits the
                // first kind.
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nortalor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
