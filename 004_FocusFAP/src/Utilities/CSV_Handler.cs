using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CSV Handler routines the screens call.</summary>
    public static class CSV_Handler
    {
        public static bool IsSequenceRunning { get { throw new NotImplementedException("ImportExportCSV"); } }

        public static event EventHandler<Tupple> RemarksChanged;
        public static void RunInParallel(string[] iDs)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public static object RunInSequence(string[] iDs)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public static event EventHandler SequenceRunFinished;
        public static event EventHandler SequenceRunStarted;
        public static void Stop()
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public static void Stop_Async(string id)
        {
            throw new NotImplementedException("ImportExportCSV");
        }

        public static event EventHandler<Tupple> TransferAborted;
        public static event EventHandler<Tupple> TransferFinished;
        public static event EventHandler<CSV_Progress> TransferProgressed;
    }
}
